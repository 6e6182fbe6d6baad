/*
 * Entry point that runs the lock-synchronized counter example once.
 */
using System;

namespace CalveLia0
{
    
    class ConsoleEntry
    {
        [STAThread]
        static void Main(string[] args)
        {
            //Nazev prikladu = nazev tridy + .Run();
            SynchronizingWithLockKeyword.Run();
            // Blocks until Enter, so the console output stays visible.
            Console.ReadLine();
        }
    }
}
