/*
 * Works on the private fields of Osoba by reflection. One method replaces a person's name by
 * writing the field directly, bypassing the property; the other lists the instance fields with
 * their type and visibility.
 */
using System;
using System.Reflection;

namespace NorneRix
{
    public class FieldInfoPriklad
    {
        public static void NastaveniHodnotyPriklad()
        {
            Osoba lide = new Osoba();
            lide.Jmeno = "Jan";
            Console.WriteLine("Jmeno osoby : {0}", lide.Jmeno);

            Type osoba = typeof(Osoba);
            
            // The flags must include NonPublic and Instance because jmeno is a private instance
            // field; GetField with default flags finds only public fields.
            FieldInfo jmeno = osoba.GetField("jmeno", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);

            // Writing the field changes what the Jmeno property returns, so the second line prints
            // Karel instead of Jan.
            jmeno.SetValue(lide, "Karel");

            Console.WriteLine("Jmeno osoby : {0}", lide.Jmeno);
        }


        public static void VypisInfo()
        {
            Type osoba = typeof(Osoba);
            FieldInfo[] fields = osoba.GetFields(System.Reflection.BindingFlags.NonPublic 
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            foreach (FieldInfo field in fields)
            {
                Console.WriteLine("Nazev clenu : {0}", field.Name);
                Console.WriteLine("Typ datoveho clenu : {0}", field.FieldType);
                Console.WriteLine("Clen je privatni : {0}", field.IsPrivate);
                Console.WriteLine("Clen je verejny : {0}", field.IsPublic);
                Console.WriteLine("Clen je staticky : {0}", field.IsStatic);
            }
        }
    }
}
