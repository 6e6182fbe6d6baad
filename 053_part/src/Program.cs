/*
 * Runs only the unique-constraint example, then waits for a line of input.
 */
using System;

namespace QuasaTra
{
    internal class App
    {
        static void Main(string[] args)
        {
            UniqueExample.Run();

            Console.ReadLine();
        }
    }
}
