/*
 * Runs the reverse DNS lookup demo, then waits for Enter before exiting.
 */
using System;

namespace NorroTo
{
    public class App
    {
        static void Main(string[] args)
        {
            DNSExample.HostByAddressExample();
            Console.ReadLine();
        }

    }
}
