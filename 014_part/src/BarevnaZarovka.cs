/*
 * Adds a colour to the base bulb. Obarvit stores the new colour, wraps the painter's name in
 * StavBarevneZarovkyZmenenEventArgs and raises BarvaZmenena through PriZmeneBarvy. Colouring does
 * not raise the base Zmeneno event.
 */
using System.Drawing;

namespace ValmeMex17
{
    public class BarevnaZarovka : Zarovka
    {
        // Toto je delegat, ktery popisuje o jste metod se budou delat.
        public delegate void ZmenaBarevneZarovkyEventHandler(object sender, StavBarevneZarovkyZmenenEventArgs e);

        /// <summary>
        /// Holds default(Color) until the first Obarvit call, because only Obarvit writes it.
        /// </summary>
        private Color barva;

        public Color Barva
        {
            get
            {
                return barva;
            }
        }

        // Je prirazena k udalosti "BarvaZmenena"
        public event ZmenaBarevneZarovkyEventHandler BarvaZmenena;


        public BarevnaZarovka(int vykon) : base(vykon)
        {
        }

        protected void PriZmeneBarvy(StavBarevneZarovkyZmenenEventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw
            // NullReferenceException.
            if (BarvaZmenena != null)
            {
                BarvaZmenena(this, e);
            }
        }

        public void Obarvit(Color novaBarva, string kdoBarvi)
        {
            // The colour is stored before raising, so handlers that read Barva see the new value.
            barva = novaBarva;
            StavBarevneZarovkyZmenenEventArgs instanceArgumentu = new StavBarevneZarovkyZmenenEventArgs(kdoBarvi);
            PriZmeneBarvy(instanceArgumentu);
        }
    }
}
