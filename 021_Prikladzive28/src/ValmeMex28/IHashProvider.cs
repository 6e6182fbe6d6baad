/*
 * Stores Osoba keys in a Hashtable that hashes and compares them by one field only, so a different
 * Osoba with the same first name or surname finds an existing entry. Osoba's static properties
 * each return a new hash provider or comparer for the first name or the surname. Each demo passes
 * a matching pair to the Hashtable constructor, which uses the hash to pick a bucket and treats a
 * comparer result of 0 as equal keys. Osoba's own CompareTo orders by surname for sorting.
 */
using System;
using System.Collections;

namespace ValmeMex28
{
    public class IHashProviderPriklad 
    {
        public static void Priklad()
        {       
            // The hash provider and comparer must use the same field, because keys that the
            // comparer calls equal need equal hashes or lookups miss.
            Hashtable ht = new Hashtable(Osoba.HashPodleJmena, Osoba.PorovnavaniPodleJmena);
            Osoba o1 = new Osoba("Adam","Ambroz");
            Osoba o2 = new Osoba("Bohdan","Brazda");
            Osoba o3 = new Osoba("Cyril","Cerveny");
            
            // Add throws ArgumentException if a key with an equal first name is already present,
            // so a second "Adam" would fail here.
            ht.Add(o1 ,"Adamova adresa");
            ht.Add(o2, "Bohdanova adresa");
            ht.Add(o3, "Cyrilova adresa");
            
            Osoba o4 = new Osoba("Adam","Dolezal");
            // o4 shares only the first name with o1, so the lookup matches o1 and prints "Adamova
            // adresa".
            Console.WriteLine(ht[o4]);
        }
        
        public static void Priklad2()
        {       
            Hashtable ht = new Hashtable(Osoba.HashPodlePrijmeni, Osoba.PorovnavaniPodlePrijmeni);
            Osoba o1 = new Osoba("Adam","Ambroz");
            Osoba o2 = new Osoba("Bohdan","Brazda");
            Osoba o3 = new Osoba("Cyril","Cerveny");
            
            ht.Add(o1 ,"Adamova adresa");
            ht.Add(o2, "Bohdanova adresa");
            ht.Add(o3, "Cyrilova adresa");
            
            Osoba o4 = new Osoba("David" ,"Brazda");
            // The surname equals o2's, so this prints "Bohdanova adresa" although the first name
            // differs.
            Console.WriteLine(ht[o4]);
        }
    }



    /// <summary>
    /// Trida reprezentujici osobu kterou budeme ukladat do hash tabulky kde klicem bude osoba 
    /// </summary>
    public class Osoba : IComparable
    {
        string jmeno;
        string prijmeni;

        public Osoba(string Jmeno, string Prijmeni)
        {
            jmeno = Jmeno;
            prijmeni = Prijmeni;
        }

        public static IComparer PorovnavaniPodleJmena
        {
            // Each get creates a new comparer; these hold no state, so any instance behaves the
            // same.
            get { return new PorovnaniPodleJmena(); }
        }
        
        public static IComparer PorovnavaniPodlePrijmeni
        {
            get { return new PorovnaniPodlePrijmeni(); }
        }


        public static IHashCodeProvider HashPodlePrijmeni
        {
            get { return new HashProviderPodlePrijmeni(); }
        }
        
        public static IHashCodeProvider HashPodleJmena
        {
            get { return new HashProviderPodleJmena(); }
        }
        
        //Toto je zde kvuli trideni
        public int CompareTo(object obj) 
        {
            if (!(obj is Osoba)) throw new ArgumentException("Predany objekt neni typu osoba");
            Osoba o = (Osoba) obj;

            // String.Compare orders a null surname before any non-null string.
            return  String.Compare(this.prijmeni, o.prijmeni); //porovna dve hodnoty typu string
        }
        
        /// <summary>
        /// Vrati jmeno a prijmeni osoby
        /// </summary>
        public override string ToString()
        {
            return this.jmeno + " " + this.prijmeni;
        }

        #region Vnorene tridy pro reseni hash a porovnani nad jmeno/prijmeni
        
        class PorovnaniPodleJmena : IComparer
        {
            public int  Compare (object obj1, object obj2)
            {
                // A non-Osoba argument throws InvalidCastException here, while the hash providers
                // throw ArgumentException.
                Osoba os1 = (Osoba) obj1;
                Osoba os2 = (Osoba) obj2;
                return String.Compare(os1.jmeno, os2.jmeno);
            }
            
        }
        
        class PorovnaniPodlePrijmeni : IComparer
        {
            public int  Compare (object obj1, object obj2)
            {
                Osoba os1 = (Osoba) obj1;
                Osoba os2 = (Osoba) obj2;
                return String.Compare(os1.prijmeni, os2.prijmeni);
            }
            
        }


        class HashProviderPodleJmena : IHashCodeProvider
        {
            public int GetHashCode(object obj)
            {
                if (!(obj is Osoba)) throw new ArgumentException("Predany objekt neni typu osoba");
                Osoba os = (Osoba) obj;
                // The hash depends on jmeno alone, matching PorovnaniPodleJmena.
                return os.jmeno.GetHashCode();
            }
        }
        
        class HashProviderPodlePrijmeni : IHashCodeProvider
        {
            public int GetHashCode(object obj)
            {
                if (!(obj is Osoba)) throw new ArgumentException("Predany objekt neni typu osoba");
                Osoba os = (Osoba) obj;
                return os.prijmeni.GetHashCode();
            }
        }

        #endregion          
    }
}
