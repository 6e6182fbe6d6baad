/*
 * Hides the base caller's method with one whose division always throws and is not caught here.
 */
using System;

namespace IxlaRen
{
    public class DeleniNulouTryFin:DeleniNulou
    {
        public new static void MetodaVolajiciVydel()
        {
            try
            {
                Vydel(5, 0);
            }
            finally
            {
                // Runs even though the exception escapes this method.
                Console.WriteLine("Metoda DeleniNulouTryFin.MetodaVolajiciVydel probehla");
            }
        }
    }

}
