/*
 * Prints a fixed four-element int array, one line per element, with each labelled by its 1-based
 * position, so the first line reads "1. prvek pole - 1".
 */
using System;

namespace ValmeMex11
{
    public class PrikladPole
    {
        public static void VypisObsahPole()
        {
            int[] cislaObsahPole = { 1, 2, 3, 4 };

            for(int poradi = 0; poradi < cislaObsahPole.Length; poradi++)
            {
                Console.WriteLine((poradi + 1) + ". prvek pole - " + cislaObsahPole[poradi]);
            }
        }
    }
}
