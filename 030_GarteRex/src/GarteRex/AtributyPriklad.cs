/*
 * Reads AuthorAttribute data by reflection from three sample classes and prints it to the console.
 * SpustPriklad hands each type to VypisAutory, which first reports the type's own author and then
 * the author of each public instance method.
 */
using System;
using System.Reflection;

namespace GarteRex
{
    public class AtributyPriklad
    {
        private static void VypisAutory(Type Typ)
        {
            Console.WriteLine("Zpracovavam typ {0}",Typ.Name);
            // IsDefined is checked first, so GetCustomAttribute and its cast run only when the
            // attribute exists; PrvniTrida prints Verze 1 because its usage sets no Verze.
            if (Attribute.IsDefined(Typ, typeof(AuthorAttribute)))
            {
                AuthorAttribute autorAtt =
                    (AuthorAttribute)Attribute.GetCustomAttribute(Typ, typeof(AuthorAttribute));
                Console.WriteLine("Autor typu : {0}, Verze : {1}",
                    autorAtt.Prijmeni + " " + autorAtt.Jmeno, autorAtt.Verze
                );
            }

            // Inherited public methods such as ToString are scanned too but carry no author, so on
            // DruhaTrida only NejakaMetoda prints, with Verze 1.1.
            MethodInfo[] metody = Typ.GetMethods(BindingFlags.Public | BindingFlags.Instance);            
            
            foreach(MethodInfo mi in metody)
            {
                if(Attribute.IsDefined(mi,typeof(AuthorAttribute)))
                {
                    AuthorAttribute autorAtt =
                        (AuthorAttribute)Attribute.GetCustomAttribute(mi, typeof(AuthorAttribute));
                    
                    Console.WriteLine("Autor metody {0} : {1}, Verze : {2}",
                        mi.Name,
                        autorAtt.Prijmeni + " " + autorAtt.Jmeno, autorAtt.Verze
                    );

                }    

          }

            
            
        }

        public static void SpustPriklad()
        {
            VypisAutory(typeof(PrvniTrida));
            VypisAutory(typeof(DruhaTrida));
            VypisAutory(typeof(TretiTrida));
            
        }
    }

    [Author("Tomas","Kral")]
    class PrvniTrida
    { }

    [Author("Pavel", "Holub",Verze =1.2)]
    class DruhaTrida
    {
        [Author("Pavel", "Holub", Verze = 1.1)]
        public void NejakaMetoda()
        { }
    }

    [Author("Tomas", "Kral",Verze=1.3)]
    class TretiTrida
    { }
}
