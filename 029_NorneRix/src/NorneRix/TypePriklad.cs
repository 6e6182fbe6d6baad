using System;
using System.Reflection;

namespace NorneRix
{
    public class TypePriklad
    {
        public static void VypisInfo(Type Typ)
        {
            Console.WriteLine("Kvalifikovany nazev typu : {0} ", Typ.FullName);
            Console.WriteLine("Kvalifikovany nazev assembly do niz spada : {0}", Typ.AssemblyQualifiedName);
            // BaseType is null for object and interfaces, so this line throws for them.
            Console.WriteLine("Nazev predka : {0}", Typ.BaseType.FullName);
            Console.WriteLine("Je hodnotovy typ : {0}", Typ.IsValueType);
            Console.WriteLine("Trida je zapecetena : {0}", Typ.IsSealed);
            Console.WriteLine("Trida je verejna : {0}", Typ.IsPublic);
        }

        public static void Priklad()
        { 
            // Nastaveni promenne ass na metadata o assembly
            Assembly ass = Assembly.Load("NorneRix");

            // Nastaveni promenne Typ na typ. Parametrem je String se kvalifikovanym jmenem
            // prohledavaneho typu
            Type Typ = ass.GetType("NorneRix.Osoba");
            // GetType returns null when the name is not found, and VypisInfo then throws.
            VypisInfo(Typ);
        }
    }
}
