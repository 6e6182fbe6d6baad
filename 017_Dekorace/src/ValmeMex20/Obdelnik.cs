/*
 * A rectangle with integer sides that reports its area and prints a drawing message.
 */
using System;

namespace ValmeMex20
{
    public class Obdelnik : Tvar, IVykreslitelne
    {
        public int stranaA;
        public int stranaB;
        public Obdelnik(int StranaA,int StranaB)
        {
            stranaA = StranaA;
            stranaB = StranaB;
        }

        /// <summary>
        /// The two sides are multiplied as ints and the result becomes a double only on return, so
        /// 3 by 4 gives 12.0.
        /// </summary>
        public override double DejObsah()
        {
            return (stranaA * stranaB);
        }

        public void Vykresli()
        {
            Console.WriteLine("Kreslim obdelnik");
        }
    }
}
