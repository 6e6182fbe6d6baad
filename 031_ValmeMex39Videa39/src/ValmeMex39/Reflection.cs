/*
 * Shows two reflection techniques: creating an employee by looking up its three-parameter
 * constructor at runtime, and emitting a new type in memory with a static method whose IL prints a
 * line. The emitted path runs in a fixed order: define the dynamic assembly, then the module, type
 * and method, write the IL, finish the type with CreateType, and only then look it up and invoke
 * it. Zamestnanec keeps its names read-only after construction, while the hourly wage stays
 * settable.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace ValmeMex39
{
    public class Zamestnanec
    {
        private string jmeno;
        private string prijmeni;
        private int hodinovaMzda;

        public string Jmeno => jmeno;
        public string Prijmeni => prijmeni;
        public int HodinovaMzda
        {
            get { return hodinovaMzda; }
            set { hodinovaMzda = value; }
        }

        public Zamestnanec(string jmeno, string prijmeni, int hodinovaMzda)
        {
            this.jmeno = jmeno;
            this.prijmeni = prijmeni;
            this.hodinovaMzda = hodinovaMzda;
        }

        public void VypisMzdu(int pocetHodin)
        {
            // Prints total pay, so 160 hours at a rate of 100 prints 16000.
            Console.WriteLine(pocetHodin * hodinovaMzda);
        }
    }
    
    public class ConstructorInfoPriklad
    {
        public static void VytvoritZamestnance()
        {
            Type typ = typeof(Zamestnanec);

            Type[] parametry = new Type[3]
            {
                typeof(string),
                typeof(string),
                typeof(int)
            };

            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            
            // With a null binder and null modifiers, the lookup must match the exact (string,
            // string, int) signature, and it returns null when no public instance constructor
            // matches.
            ConstructorInfo konstruktor = typ.GetConstructor(flags, null, parametry, null);
            
            Zamestnanec zam = (Zamestnanec)konstruktor.Invoke(new object[3] { "Jan", "Novak", 100 });

            zam.VypisMzdu(160);
        }
    }

    public class EmitPriklad
    {
        public static void VytvoreniTypu()
        {
            AppDomain app = AppDomain.CurrentDomain;

            AssemblyName jmenoAssembly = new AssemblyName();
            jmenoAssembly.Name = "DynamickaAssembly";

            AssemblyBuilder dynamickaAssembly = app.DefineDynamicAssembly(jmenoAssembly, AssemblyBuilderAccess.Run);
            ModuleBuilder dynamickyModul = dynamickaAssembly.DefineDynamicModule("DynamickyModul");
            TypeBuilder dynamickyTyp = dynamickyModul.DefineType("DynamickyTyp", TypeAttributes.Public);
            MethodBuilder dynamickaMetoda = dynamickyTyp.DefineMethod("DynamickaMetoda", MethodAttributes.Public | MethodAttributes.Static, typeof(void), null);

            ILGenerator generator = dynamickaMetoda.GetILGenerator();
            generator.EmitWriteLine("Vypsani pomoci dynamicke metody");
            // The method body must end with ret for the emitted IL to be valid.
            generator.Emit(OpCodes.Ret);

            // CreateType must run before the type can be fetched and instantiated, because a
            // TypeBuilder cannot itself be instantiated or invoked.
            dynamickyTyp.CreateType();

            Type typ = dynamickyModul.GetType("DynamickyTyp");
            object instance = Activator.CreateInstance(typ);

            MethodInfo metodaInfo = typ.GetMethod("DynamickaMetoda");
            // DynamickaMetoda is static, so Invoke ignores the instance argument.
            metodaInfo.Invoke(instance, null);
        }
    }
}
