/*
 * Prints .NET string handling examples to the console: walking a string character by character,
 * applying common string methods to one sample sentence, and comparing two strings by culture
 * rules versus by character codes. The three static methods share no state and can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrivoZa
{
    public class StringPriklady
    {
        public static void VypisForEach()
        {
            string s = "ahoj, jak se mate?";

            foreach(Char ch in s)
            {
                Console.WriteLine(ch);
            }
        }

        public static void Priklady()
        {
            string puvodni = "Ahoj, jak se vsichni mate?";
            Console.WriteLine("Puvodni retezec : {0}", puvodni);
            Console.WriteLine("Vysledek pouziti metody Concat: {0}", String.Concat(puvodni, "..doufam, ze fajn :-)"));
            // Index 12 is the space after "se", so this prints "Ahoj, jak se tady vsichni mate?".
            Console.WriteLine("Vysledek pouziti metody Insert: {0}", puvodni.Insert(12, " tady"));
            Console.WriteLine("Vysledek pouziti metody Join: {0}", String.Join("-", puvodni, "Pridano"));
            // Removes the 8 characters " vsichni" starting at index 12, leaving "Ahoj, jak se
            // mate?".
            Console.WriteLine("Vysledek pouziti metody Remove: {0}", puvodni.Remove(12, 8));
            Console.WriteLine("Vysledek pouziti metody Substring: {0}", puvodni.Substring(0,4));
            Console.WriteLine("Vysledek pouziti metody ToLower: {0}", puvodni.ToLower());
            Console.WriteLine("Vysledek pouziti metody ToUpper: {0}", puvodni.ToUpper());
            // The sentence has 26 characters, so four underscores are added.
            Console.WriteLine("Vysledek pouziti metody PadLeft : {0}", puvodni.PadLeft(30, '_'));
            Console.WriteLine("Vysledek pouziti metody PadRight : {0}", puvodni.PadRight(30, '_'));
            Console.WriteLine("Vysledek pouziti metody Split:");
            foreach (string s in puvodni.Split(' '))
                Console.WriteLine(s);
        }

        public static void PorovnavaniPriklad()
        {
            string i = "abc";
            string j = "ABC";

            // Culture-aware comparison usually ranks lowercase before uppercase, while the ordinal
            // one compares codes 97 and 65, so the two lines can disagree; equal strings fall into
            // the "je vetsi nez" branch.
            string porLvl = (string.Compare(i, j) < 0) ? "je mensi nez" : "je vetsi nez";
            string porOrd = (string.CompareOrdinal(i, j) < 0) ? "je mensi nez" : "je vetsi nez";
            Console.WriteLine("Lingvisticke porovnani: {0} {1} {2} ", i, porLvl, j);
            Console.WriteLine("Ordinalni porovnani: {0} {1} {2} ", i, porOrd, j);

        }

    }
}
