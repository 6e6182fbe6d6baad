/*
 * Prints any enumerable on one line, each item through its ToString.
 */
using System;
using System.Collections.Generic;

namespace ValmeMex27
{
    public class VypisKolekci
    {
        public static void VypisHodnoty(System.Collections.IEnumerable KolekceProVypsani)
        {
            foreach (var item in KolekceProVypsani)
            {
                // Leaves a trailing comma and space after the last item.
                Console.Write("{0}, ", item);
            }            
            Console.WriteLine();
        }
    }
}
