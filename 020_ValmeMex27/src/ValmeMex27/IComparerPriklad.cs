/*
 * Sorts one ArrayList of three people twice, each time with an IComparer taken from Osoba, and
 * prints after each sort.
 */
using System;
using System.Collections;

namespace ValmeMex27
{
    public class IComparerPriklad
    {
        public static void Priklad()
        {

            Osoba o1 = new Osoba("Karel", "Kral");
            Osoba o2 = new Osoba("Jan", "Svoboda");
            Osoba o3 = new Osoba("Vaclav", "Dvorak");


            //ArrayList
            ArrayList kolekce = new ArrayList();
            kolekce.Add(o1);
            kolekce.Add(o2);
            kolekce.Add(o3);

            // By first name the order is Jan, Karel, Vaclav.
            kolekce.Sort(Osoba.RazeniPodleJmena);
            VypisKolekci.VypisHodnoty(kolekce);

            // Re-sorts the same list in place by surname.
            kolekce.Sort(Osoba.RazeniPodlePrijmeni);
            VypisKolekci.VypisHodnoty(kolekce);
        }
    }
}
