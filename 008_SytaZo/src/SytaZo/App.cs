/*
 * Echoes an XML file to the console, then waits for Enter.
 */
using System;

namespace SytaZo
{
    class App
    {
        static void Main(string[] args)
        {
            PrikladZamestnanci.VypisXML();
            System.Console.ReadLine();
        }
    }
}
