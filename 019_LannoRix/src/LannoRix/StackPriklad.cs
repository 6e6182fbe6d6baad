using System;
using System.Collections;

namespace LannoRix
{
    public class StackPriklad
    {
        //Priklad vytvoreni a naplneni jednoduchého zasobniku
        public static void Priklad()
        {
            Stack Zasobnik = new Stack();

            //Volani metody Push
            Zasobnik.Push("Prvni");

            //Prida na vrchol zasobniku prvek s daou hodnotou
            Zasobnik.Push("Druhy");

            Zasobnik.Push("Treti");

            //A vsechny 3 prvky zasobniku vypiseme volanim funkce VypisZasobnik
            VypisZasobnik(Zasobnik);

        }

        //Funkce pro vypsani zadaneho zasobniku
        public static void VypisZasobnik(Stack Zasobnik)
        {
            // i never changes while Pop shrinks Count, so the loop empties the passed stack and
            // prints Treti, Druhy, Prvni.
            int i = 0;

            //Vse co je v kolekci Zasobnik vypiseme a odstranime pomoci metody Pop
            while(i < Zasobnik.Count)
            {
                // Every item is followed by a comma and a space, the last one included.
                Console.Write("{0}, ", Zasobnik.Pop());
            }

            Console.WriteLine();
        }
    }
}
