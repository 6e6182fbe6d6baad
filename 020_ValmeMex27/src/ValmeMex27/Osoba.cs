/*
 * A person with a first name and a surname whose natural order, used by a parameterless sort, is
 * by surname; two nested comparers, exposed through static properties, sort by first name or by
 * surname instead and can read the private fields because they are nested.
 */
using System;
using System.Collections;

namespace ValmeMex27
{
    public class Osoba : IComparable
    {
        private string jmeno;
        private string prijmeni;

        public Osoba(string Jmeno, string Prijmeni)
        {
            jmeno = Jmeno;
            prijmeni = Prijmeni;
        }

        public int CompareTo(object obj)
        {
            // A null argument also fails this test and throws.
            if (!(obj is Osoba))
                throw new ArgumentException("Predany objekt neni typu osoba");

            Osoba objOsoba = (Osoba)obj;
            return String.Compare(prijmeni, objOsoba.prijmeni); // porovnavam podle prijmeni
        }

        public override string ToString()
        {
            return jmeno + " " + prijmeni;
        }

        private class PorovnaniPodleJmena : IComparer
        {
            public int Compare(object obj1, object obj2)
            {
                // These casts throw InvalidCastException for objects of other types, unlike the
                // ArgumentException from CompareTo.
                Osoba o1 = (Osoba)obj1;
                Osoba o2 = (Osoba)obj2;

                return String.Compare(o1.jmeno, o2.jmeno);
            }

        }

        private class PorovnaniPodlePrijmeni : IComparer
        {
            public int Compare(object obj1, object obj2)
            {
                Osoba o1 = (Osoba)obj1;
                Osoba o2 = (Osoba)obj2;

                return String.Compare(o1.prijmeni, o2.prijmeni);
            }
        }

        public static IComparer RazeniPodleJmena
        {
            // Each read returns a new comparer instance.
            get { return new PorovnaniPodleJmena(); }
        }

        public static IComparer RazeniPodlePrijmeni
        {
            get { return new PorovnaniPodlePrijmeni(); }
        }
    }
}
