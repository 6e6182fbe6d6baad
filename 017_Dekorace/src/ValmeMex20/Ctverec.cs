/*
 * A square that reports its area and prints a drawing message, so it can be used as either Tvar or
 * IVykreslitelne.
 */
using System;

namespace ValmeMex20
{
    public class Ctverec : Tvar, IVykreslitelne
    {
        private double strana;
        public Ctverec(double StranaA)
        {
            strana = StranaA;
        }

        public void Vykresli()
        {
            Console.WriteLine("Kreslim ctverec");
        }

        /// <summary>
        /// The area is the side squared, so side 5 gives 25.
        /// </summary>
        public override double DejObsah()
        {
            return (strana*strana);
        }
    }
}
