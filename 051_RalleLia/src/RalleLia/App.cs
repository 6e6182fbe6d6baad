/*
 * Runs the employee table demo, then waits for Enter before exiting.
 */
using System;
namespace RalleLia
{
    internal class App
    {
        static void Main(string[] args)
        {
            BuildingTable.RunBuilding();

            Console.ReadLine();
        }
    }
}
