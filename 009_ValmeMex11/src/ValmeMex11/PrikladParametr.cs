/*
 * Fills a caller's string array in place with 1-based labels, and prints any string array one line
 * per element, numbered from one.
 */
using System;

namespace ValmeMex11
{
    public class PrikladParametr
    {
        public static void VypisObsahPole(string[] poleProVypsani)
        {
            for (int p = 0; p < poleProVypsani.Length; p++)
            {
                Console.WriteLine((p + 1) + ". prvek pole - " + poleProVypsani[p]);
            }
        }
        
        public static void NaplnPole(string[] poleProNaplneni)
        {
            for (int p = 0; p < poleProNaplneni.Length; p++)
            {
                // Index 0 gets "1.prvek"; the caller sees the change because the array's own slots
                // are overwritten.
                poleProNaplneni[p] = (p + 1) + ".prvek";
            }
        }
    }
}
