/*
 * Prints the areas of a square, circle and rectangle through one Tvar variable; each call runs the
 * assigned object's own override, giving 25, about 78.54, then 12.
 */
using System;

namespace ValmeMex20
{
    public class AbstraktniPriklad
    {
        public static void PretypovaniTest()
        {
            Tvar pomocna;

            Ctverec ctverec = new Ctverec(5);
            Kruh kruh = new Kruh(5);
            Obdelnik obdelnik = new Obdelnik(3, 4);

            pomocna = ctverec; 
            Console.WriteLine(pomocna.DejObsah());

            pomocna = kruh;
            Console.WriteLine(pomocna.DejObsah());

            pomocna = obdelnik;
            Console.WriteLine(pomocna.DejObsah());
        }
    }
}
