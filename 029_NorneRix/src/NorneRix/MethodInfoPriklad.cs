/*
 * Shows how to find and call methods by reflection. One method lists the methods of Osoba with
 * their modifiers and return types. Another calls ToString on an Osoba made by Activator. The
 * third builds a string from a char array and calls its IndexOf(string) overload.
 */
using System;
using System.Reflection;

namespace NorneRix
{
    public class MethodInfoPriklad
    {
        public static void VypisInfo()
        {
            Type osoba = typeof(Osoba);
            // Without DeclaredOnly the list also holds inherited methods, such as those from
            // Object, and the property accessors like get_Jmeno, which are methods too.
            MethodInfo[] methods = osoba.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (MethodInfo method in methods)
            {
                Console.WriteLine("Nalezena informace o metode {0}", method.Name);
                Console.WriteLine("Metoda je virtualni : {0}", method.IsVirtual);
                Console.WriteLine("Metoda je staticka : {0}", method.IsStatic);
                Console.WriteLine("Navratovy typ metody : {0}", method.ReturnType);
                Console.WriteLine("Metoda je verejna : {0}", method.IsPublic);
            }
        }

        public static void VyvolaniPriklad()
        {
            Type osoba = typeof(Osoba);
            MethodInfo toString = osoba.GetMethod("ToString");
            Osoba lide = (Osoba)Activator.CreateInstance(osoba);
            lide.Jmeno = "Jan";
            lide.Prijmeni = "Novak";
            Console.WriteLine("Vyvolavam metodu ToString..");
            // A null argument array fits a parameterless method; the result comes back as object,
            // here "Jan Novak".
            object result = toString.Invoke(lide, null);

            Console.WriteLine(result);
        }

        public static void VyvolaniParametryPriklad()
        {
            Type type = typeof(string);
            char[] chars = new char[] { 'T', 'e', 'x', 't' };
            // A char[] is not an object[], so it becomes the single argument; the String(char[])
            // constructor is picked and gives "Text".
            string str = (string)Activator.CreateInstance(type, chars);
            Type[] parameters = new Type[1];
            parameters[0] = typeof(string);
            // The parameter-type array selects IndexOf(string) among the overloads; invoked on
            // "Text" with "x", it returns the boxed int 2.
            MethodInfo indexOf = type.GetMethod("IndexOf", parameters);
            object index = indexOf.Invoke(str, new object[1] { "x" });
            Console.WriteLine(index);
        }

    }
}
