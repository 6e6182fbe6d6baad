/*
 * Runs the employee listing, then waits for Enter so the console stays open.
 */
using System;

namespace ValmeMex60
{
    class App
    {
        static void Main(string[] args)
        {
            DataSetExampleMain.Run();
            Console.ReadLine();
        }
    }
}
