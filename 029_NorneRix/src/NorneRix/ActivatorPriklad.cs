/*
 * Searches every assembly loaded in the current application domain for a type with the simple name
 * Osoba, printing each assembly's name on the way. For each match it creates an instance, sets
 * both names and prints the result of ToString.
 */
using System;
using System.Reflection;

namespace NorneRix
{
    public class ActivatorPriklad
    {
        public static void CreateInstancePriklad()
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            Type[] types;
            
            foreach (Assembly ass in assemblies)
            {
                types = ass.GetTypes();
                Console.WriteLine("Prohledavam assembly {0}", ass.FullName);
                foreach (Type type in types)
                    if (type.Name.Equals("Osoba"))
                    {
                        Console.WriteLine("Nalezena metadata pro tridu Osoba");
                        // Activator.CreateInstance(Type) needs a public parameterless constructor;
                        // Osoba declares no constructor, so its default one is used.
                        Osoba lide = (Osoba)Activator.CreateInstance(type);
                        lide.Jmeno = "Jan";
                        lide.Prijmeni = "Novak";
                        Console.WriteLine(lide.ToString()); 
                    }
            }
        }

    }
}
