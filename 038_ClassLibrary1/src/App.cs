/*
 * Runs the parameterized transform, then waits for Enter before exiting.
 */
using System;

namespace TorneNo
{
    class App
    {
        static void Main(string[] args)
        {
            XsltWithXPath.DoTransformWithArgs();
            Console.ReadLine();
        }
    }
}
