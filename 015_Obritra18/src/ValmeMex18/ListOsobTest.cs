/*
 * Fills a ListOsob with three people and prints the one at index 1.
 */
using System;

namespace ValmeMex18
{
    public class ListOsobTest
    {
        public static void Test()
        {
            ListOsob list = new ListOsob();
            Osoba o1 = new Osoba("Karel", "Novak");
            Osoba o2 = new Osoba("Eva", "Dvorakova");
            Osoba o3 = new Osoba("Lucie", "Horakova");

            list.PridejOsobu(o1);
            list.PridejOsobu(o2);
            list.PridejOsobu(o3);

            // Index 1 is the second person added, so this prints "Osoba: Eva Dvorakova".
            Osoba o = list[1];

            Console.WriteLine(o);
        }
    }
}
