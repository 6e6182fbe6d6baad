/*
 * A circle that computes its area from its radius and prints a drawing message.
 */
using System;

namespace ValmeMex20
{
    public class Kruh : Tvar, IVykreslitelne
    {
        private double polomer;
        public Kruh(double Polomer)
        { 
            polomer = Polomer;
        }

        public void Vykresli()
        {
           Console.WriteLine("Kreslim kruh");
        }
        /// <summary>
        /// The area is pi times the radius squared, so radius 5 gives about 78.54.
        /// </summary>
        public override double DejObsah()
        {
            return (Math.PI * Math.Pow(polomer, 2));
        }
    }
}
