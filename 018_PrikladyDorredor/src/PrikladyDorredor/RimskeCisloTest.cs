/*
 * Console checks of the Roman conversions: the digits 1, 2, 3 and 4 become 1234, which the string
 * conversion prints as MCCXXXIIII with no subtractive pairs, and RimskeCislo(1234) converts back
 * to digits that print as 1234.
 */
using System;

namespace PrikladyDorredor
{
    public class RimskeCisloTest
    {
        public static void CiselnaHodnotaNaRimskeTest()
        {
            CiselnaHodnota
                ch = new CiselnaHodnota(4);

            ch.PridejCislo(new Cislo(1));
            ch.PridejCislo(new Cislo(2));
            ch.PridejCislo(new Cislo(3));
            ch.PridejCislo(new Cislo(4));

            RimskeCislo rimskeCislo = (RimskeCislo)ch;

            Console.WriteLine((string)rimskeCislo);
        }

        public static void RimskeNaCiselnouHodnotuTest()
        {
            RimskeCislo rimskeCislo = new RimskeCislo(1234);

            CiselnaHodnota ch = (CiselnaHodnota)rimskeCislo;

            Console.WriteLine((string)ch);
        }
    }
}
