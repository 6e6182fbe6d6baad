/*
 * Loads the assembly by name, creates each Osoba subclass found in it, and calls its greeting
 * through reflection rather than a direct call.
 */
using System;
using System.Reflection;

namespace ValmeMex39
{
    public class PolymofismusPriklad
    {
        public static void Pozdravy()
        {
            Assembly assembly = Assembly.Load("ValmeMex39");
            foreach (Type type in assembly.GetTypes())
            {
                if(type.IsSubclassOf(typeof(Osoba)))
                {
                    // This requires a public parameterless constructor on every matched subclass.
                    Osoba osoba = (Osoba)Activator.CreateInstance(type);

                    MethodInfo metoda = type.GetMethod("RekniPozdrav");
                    metoda.Invoke(osoba, null);
                }
            }
        }
    }
}
