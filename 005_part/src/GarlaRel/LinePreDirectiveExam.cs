/*
 * Both methods reverse the passed array in place, then print each element's ToString on its own
 * line.
 */
using System;
using System.Linq;

namespace GarlaRel
{
    public class LinePreDirectiveExam
    {
        public static void VypisObracenePole(Array Pole)
        {
            // Reversal changes the caller's array, so the caller sees the new order afterwards.
            Array.Reverse(Pole);
            foreach (var prvek in Pole)
            {
                string PrevedenyStr = prvek.ToString();
                Console.WriteLine(PrevedenyStr);
            }
        }

#line 30 "hidden"
            public static void VypisObracenePoleHidden(Array Pole)
            {
                Array.Reverse(Pole);
                foreach (var prvek in Pole)
                {
                    string PrevedenyStr = prvek.ToString();
                    Console.WriteLine(PrevedenyStr);
                }

            }
#line default

    }
}
