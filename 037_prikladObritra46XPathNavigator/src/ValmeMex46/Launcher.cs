/*
 * Runs the position lookup, then waits for Enter before exiting.
 */
using System;
namespace ValmeMex46
{
    class Launcher
    {
        static void Main(string[] args)
        {
            XPathNavigatorExam.NajdiZamestnance();
            Console.ReadLine();
        }
    }
}
