/*
 * Models a bulb that keeps its power and on/off state and notifies subscribers through the Zmeneno
 * event when Rozsvitit, Zhasnout or a subclass calls PriZmene. The test subscribes two console
 * handlers to a bulb with power 100 and switches it on, so both messages print in subscription
 * order.
 */
using System;

namespace ValmeMex16
{
    public delegate void ZmenaStavuHandler();

    public class Zarovka
    {
        int vykon;
        bool sviti;
        public int Vykon
        {
            get { return vykon; }
            // Changing Vykon raises no event.
            set { vykon = value; }
        }
        public bool Sviti
        {
            get { return sviti; }
        }
        public Zarovka(int vykon) { this.vykon = vykon; }

        public event ZmenaStavuHandler Zmeneno;

        protected void PriZmene()
        {
            // The event is null while nobody is subscribed.
            if (Zmeneno != null)
                Zmeneno();
        }

        /// <summary>
        /// The event fires even if the bulb was already lit.
        /// </summary>
        public void Rozsvitit() { sviti = true; PriZmene(); }
        public void Zhasnout() { sviti = false; PriZmene(); }
    }

    public class ZarovkaTest
    {
        public static void Test()
        {
            Zarovka z = new Zarovka(100);
            z.Zmeneno += StavZarovkyZmenenObsluha;
            z.Zmeneno += StavZarovkyZmenenObsluha2;
            z.Rozsvitit();
        }
        static void StavZarovkyZmenenObsluha()
        {
            Console.WriteLine("Stav zarovky byl zmenen");
        }
        static void StavZarovkyZmenenObsluha2()
        {
            Console.WriteLine("Druha metoda obsluhujici nastalou zmenu stavu zarovky");
        }
    }
}
