using System;

namespace ValmeMex17
{
    /// <summary>
    /// Zarovka s udalosti Zmeneno
    /// </summary>
    public class Zarovka
    {
        // Je prirazena k udalosti "Zmeneno"
        public event EventHandler Zmeneno;

        private int vykon;
        private bool sviti;

        public int Vykon
        {
            get
            {
                return vykon;
            }

            set
            {
                vykon = value;
            }
        }

        public bool Sviti
        {
            get
            {
                return sviti;
            }
        }

        public Zarovka(int vykon)
        {
            this.vykon = vykon;
        }
        /// <summary>
        /// Virtual so a subclass can change how Zmeneno is raised; does nothing without handlers.
        /// </summary>
        protected virtual void PriZmene(EventArgs e)
        {
            // Overit, zda existuje nejaky prijima udalosti.
            if (Zmeneno != null) 
            {
                // Vyvolat udalost (posle ji spolecne s informacemi o zarovce.
                Zmeneno(this, e);
            }
        }



        /// <summary>
        /// State is set before raising, so handlers see the new Sviti; Zmeneno fires even if
        /// already lit.
        /// </summary>
        public void Rozsvitit()
        {
            sviti = true;
            PriZmene(EventArgs.Empty);
        }

        public void Zhasnout()
        {
            sviti = false;
            PriZmene(EventArgs.Empty);
        }
    }
}
