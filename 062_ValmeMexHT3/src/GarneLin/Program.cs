/*
 * Runs the switch-controlled tracing demo, then waits for Enter before exiting.
 */
using System;

namespace GarneLin
{
    class Program
    {
        static void Main(string[] args)
        {
            new TraceSwitches().DoSomething();

            Console.ReadLine();
        }
    }
}
