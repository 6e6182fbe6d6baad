using System;
using System.Collections;

namespace LannoRix
{
    //Obecna trida pro vypsani hodnot prvků jake kolekce: Zasobnik, Fronta
    public class VypisKolekci
    {
        /// <summary>
        /// Every value is followed by ", ", including the last one; an empty collection prints only
        /// the line break.
        /// </summary>
        public static void VypisHodnoty(IEnumerable KolekceProVypsani)
        {
            //Iterace hodnot prvku kolekce pres foreach
            foreach (object Hodnota in KolekceProVypsani)
                //Tisk hodnot
                Console.Write("{0}, ", Hodnota);

            Console.WriteLine();
        }
    }
}
