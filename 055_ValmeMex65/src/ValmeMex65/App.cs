/*
 * Starts the program by running only the DataSet XML round trip, then waits for Enter so the
 * console output stays visible.
 */
using System;

namespace ValmeMex65
{
   class App
    {
        static void Main(string[] args)
        {
            DataSetXML.Run();
            Console.ReadLine();
        }
    }
}
