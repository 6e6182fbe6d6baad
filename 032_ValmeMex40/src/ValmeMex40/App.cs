/*
 * Runs the binary and then the SOAP serialization demos, then waits for a line of input before
 * exiting.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;


namespace ValmeMex40
{
    class App
    {
        static void Main(string[] args)
        {
            BinaryFormatterPriklady.Serializace();

            SOAPFormaterPriklady.Serializace();
            
            Console.ReadLine();
        }
    }
}
