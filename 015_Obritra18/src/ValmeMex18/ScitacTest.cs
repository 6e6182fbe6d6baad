/*
 * Prints 7 from the two-argument overload and 12 from the array overload.
 */
using System;

namespace ValmeMex18
{
    public class ScitacTest
    {
        public static void Test()
        {
            double suma = Scitac.Secti(3, 4);
            double suma1 = Scitac.Secti(new double[] { 3, 4, 5 });
            Console.WriteLine(suma);
            Console.WriteLine(suma1);
        }
    }
}
