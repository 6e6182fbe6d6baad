/*
 * Builds a three-person ListOsobEnumerable and prints every person through Osoba.ToString in two
 * ways. Test uses foreach, which casts each Current object to Osoba. TestWhile does the same by
 * hand: it gets the enumerator, loops while MoveNext returns true and casts Current itself.
 */
using System.Collections;
using System;
using System.Collections.Generic;

namespace ValmeMex18
{
    public class ListOsobEnumerableTest
    {
        public static void Test()
        {
            ListOsobEnumerable list = new ListOsobEnumerable();
            Osoba o1 = new Osoba("Karel", "Novak");
            Osoba o2 = new Osoba("Eva", "Dvorakova");
            Osoba o3 = new Osoba("Lucie", "Horakova");

            list.PridejOsobu(o1);
            list.PridejOsobu(o2);
            list.PridejOsobu(o3);

            // Declaring the loop variable as Osoba makes foreach insert the cast from object.
            foreach(Osoba o in list)
            {
                Console.WriteLine(o);
            }
        }

        public static void TestWhile()
        {
            ListOsobEnumerable list = new ListOsobEnumerable();
            Osoba o1 = new Osoba("Karel", "Novak");
            Osoba o2 = new Osoba("Eva", "Dvorakova");
            Osoba o3 = new Osoba("Lucie", "Horakova");

            list.PridejOsobu(o1);
            list.PridejOsobu(o2);
            list.PridejOsobu(o3);

            IEnumerator iteratorOsob = list.GetEnumerator();
            // MoveNext must be called before the first read of Current, because the enumerator
            // starts at index -1.
            while (iteratorOsob.MoveNext())
            {
                Osoba o = (Osoba)(iteratorOsob.Current);
                Console.WriteLine(o);
            }
        }
    }
}
