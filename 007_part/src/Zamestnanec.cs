namespace ValmeMex4
{
    public class Zamestnanec
    {
        /// <summary>
        /// Hourly rate shared with subclasses; the base constructor always runs first, so a rate a
        /// subclass constructor assigns replaces the default 60.
        /// </summary>
        protected int hodinovaSazba;

        public Zamestnanec()
        {
         hodinovaSazba = 60;
        }

        public int HodinovaSazba
        {
            get { return hodinovaSazba; }
            set { hodinovaSazba = value; }
        }

        public virtual string VypisTyp()
        {
            return "Obecny zamestnanec";
        }

        /// <summary>
        /// Wage is hours times the current rate, e.g. 8 hours for a default Programator gives 8 *
        /// 100 = 800; the same calculation applies to every subclass.
        /// </summary>
        public int VypoctiMzdu(int pocetHodin)
        {
            int mzda = pocetHodin * hodinovaSazba;
            return mzda;
        }
    }

    public class Programator : Zamestnanec
    {
        public Programator()
        {
            hodinovaSazba = 100;
        }

        /// <summary>
        /// The given rate replaces the base default of 60 and is stored as passed.
        /// </summary>
        public Programator(int sazba)
        {
            hodinovaSazba = sazba;
        }

        public override string VypisTyp()
        {
            return "Programator";
        }


        public void VytvorProgram()
        {

        }
    }

    public class Traktorista : Zamestnanec
    {
        /// <summary>
        /// Assigns no rate, so the base default of 60 stays.
        /// </summary>
        public Traktorista()
        {
        }

        public override string VypisTyp()
        {
            return "Traktorista";
        }


        public void OrejPole()
        {

        }
    }

    public class Ucetni : Zamestnanec
    {
        public Ucetni()
        {
            hodinovaSazba = 100;
        }

        public override string VypisTyp()
        {
            return "Ucetni";
        }


        public void ZauctujPolozku(string polozka)
        {

        }
    }
}
