using System;

namespace ValmeMex28
{
    public class MojeTridaPriklad
    {
        /// <summary>
        /// Shows a shallow copy: o and k share one wrapper, so the 11 set through o is printed
        /// through k.
        /// </summary>
        public static void Priklad()
        {
            //nova instance
            MojeTrida o = new MojeTrida(new ZapouzdrenaHodnota(5));

            //naklonuj ji pomoci defaultni klonovaci metody
            MojeTrida k = o.Klon();

            //promen hodnotu cisla v puvodni
            o.Cislo.Hodnota = 11;

            //v klonu se hodnota taky zmenila
            Console.WriteLine(k.Cislo.Hodnota);
        }
    }
}
