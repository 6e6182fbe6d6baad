/*
 * Runs the attribute reflection example, then waits for Enter before exiting.
 */
using System;

namespace GarteRex
{
    class App
    {
        static void Main(string[] args)
        {
            AtributyPriklad.SpustPriklad();
            Console.ReadLine();
        }
    }
}
