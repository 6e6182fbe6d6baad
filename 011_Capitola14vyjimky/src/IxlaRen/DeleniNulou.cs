/*
 * Divides integers as floats, throwing on a zero divisor; one caller catches and prints the
 * exception, the other lets it propagate.
 */
using System;

namespace IxlaRen
{
    public class DeleniNulou
    {
        public static float Vydel(int a, int b)
        {
            // Float division by zero yields infinity instead of throwing, hence this check.
            if (b == 0)
                throw new DivideByZeroException("Delitel je roven nule!");

            // Casting a first gives true division: Vydel(7, 2) is 3.5, not 3.
            return (float)a / b;
        }

        public static void MetodaVolajiciVydel()
        {
            try
            {
                float vysledek = Vydel(4, 0);
                Console.WriteLine("Vysledek deleni: " + vysledek);
            }
            catch (DivideByZeroException e)
            {
                Console.WriteLine("Pri deleni doslo k deleni nulou! " + e);
            }
        }

        public static void MetodaVolajiciVydel2()
        {

            float vysledek = Vydel(4, 0);
            Console.WriteLine("Vysledek deleni: " + vysledek);


        }
    }

}
