/*
 * Adds one hard-coded Zamestanec to the XML file, then waits for Enter.
 */
using System;

namespace ValmeMex44
{
    class EmployeeXmlDemo
    {
        static void Main(string[] args)
        {
            XMLPriklady.PridaniZamestance();
            Console.ReadLine();
        }
    }
}
