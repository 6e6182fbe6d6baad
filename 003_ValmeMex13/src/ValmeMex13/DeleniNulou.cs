/*
 * Divides two integers as a float, throwing DivideByZeroException for a zero divisor, and shows
 * catching that exception by dividing 4 by 0 and printing an error message.
 */
using System;

namespace ValmeMex13
{
    public class DeleniNulou
    {
        public static float Vydel(int a, int b)
        {
            if (b == 0)
                throw new DivideByZeroException();//vyhodí tuto vestavěnou výjimku

            // Casting a to float first makes this a float division, so 1 / 2 gives 0.5 rather than
            // integer 0.
            return (float)a / b;
        }
        public static void MetodaVolajiciVydel()
        {
            try
            {
                // The divisor 0 always throws, so the result is never printed.
                float Vysledek = Vydel(4, 0);
                Console.WriteLine("Vysledek deleni: " + Vysledek);
            }
            catch (DivideByZeroException Chyba)
            {
                Console.WriteLine("Pri deleni doslo k deleni nulou! " + Chyba);
            }

        }

    }
}
