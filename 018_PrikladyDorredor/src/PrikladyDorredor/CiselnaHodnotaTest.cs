/*
 * Console checks of the int conversions: the digits 1, 2, 3 and 4 parse to 1234, and int.MaxValue
 * splits into ten digits that print back as 2147483647.
 */
using System;

namespace PrikladyDorredor
{
    public class CiselnaHodnotaTest
    {
        public static void CiselnaHodnotaToIntTest()
        {
            CiselnaHodnota ch = new CiselnaHodnota(4);

            ch.PridejCislo(new Cislo(1));
            ch.PridejCislo(new Cislo(2));
            ch.PridejCislo(new Cislo(3));
            ch.PridejCislo(new Cislo(4));

            int ChToInt = (int)ch;

            Console.WriteLine(ChToInt);
        }

        public static void IntToCiselnaHodnotaTest()
        {
            int intHodnota = int.MaxValue; 

            CiselnaHodnota hodnota = (CiselnaHodnota)intHodnota;

            Console.WriteLine((string)hodnota);
        }
    }
}
