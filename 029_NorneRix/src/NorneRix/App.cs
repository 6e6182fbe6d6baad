using System;

namespace NorneRix
{
    class App
    {
        /// <summary>
        /// Hlavní funkcí je funkce Main. Ve funkci Main jsou vyvolány vzorové aplikace. 
        /// </summary>
        /// <param name="args">standardní pole řetězců rozšiřující aplikaci o parametry</param>
        [STAThread] // Apartment mode - nezbytne pro nektere sekvence (COM restrikce)
        static void Main(string[] args)
        {
            // Only this example runs; call the others here to try them.
            MethodInfoPriklad.VyvolaniParametryPriklad();            

            // Keeps the console open until Enter.
            Console.ReadLine();            
        }
    }
}
