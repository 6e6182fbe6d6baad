/*
 * Console checks of the Cislo conversions: byte 8 prints "Cislo s hodnotou 8", byte 10 fails the
 * range check and its ArgumentException message is printed, and the implicit conversion to byte
 * succeeds.
 */
using System;

namespace PrikladyDorredor
{
    public class CisloTest
    {
        public static void CisloExplicitTest()
        {
            byte ByteHodnota = 8;

            Console.WriteLine(((Cislo)ByteHodnota).ToString());
        }

        public static void CisloExplicitExceptionTest()
        {
            byte ByteHodnota = 10;

            try
            {
                Console.WriteLine(((Cislo)ByteHodnota).ToString());
            }
            catch (ArgumentException Ex)
            {
                Console.WriteLine("Pri konverzi doslo k chybe : " + Ex.Message);
            }
        }

        public static void CisloImplicitTest()
        {
            Cislo cislo = new Cislo(5);

            byte hodnota = cislo;

            // Prints the Cislo text, not the converted byte.
            Console.WriteLine(cislo.ToString());
        }
    }
}
