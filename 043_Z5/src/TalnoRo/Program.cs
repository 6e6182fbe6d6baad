/*
 * Runs the asynchronous delegate example, then waits for Enter so its callback can still print.
 */
using System;

namespace TalnoRo
{
    class App
    {
        static void Main(string[] args)
        {
            AsynchronousDelegates.Run();
            Console.WriteLine("Stisknete klavesu pro ukonceni..");
            Console.ReadLine();
        }
    }
}
