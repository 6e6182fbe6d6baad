/*
 * Console demos of IPAddress: one parses a typed address and prints its family, its text form and
 * its loopback flag, and the other prints the built-in broadcast and loopback addresses.
 */
using System;
using System.Net;

namespace NorroTo
{
    public class IPAddressExample
    {
        public static void ParseExample()
        {

            Console.Write("Zadejte IP adresu (napr. (192.168.1.1.) : ");
            try
            {
                String address = Console.ReadLine();
                IPAddress addr = IPAddress.Parse(address);
                // AddressFamily tells IPv4 (InterNetwork) apart from IPv6 (InterNetworkV6).
                Console.WriteLine(addr.AddressFamily);
                Console.WriteLine(addr.ToString());
                Console.WriteLine(IPAddress.IsLoopback(addr));
            }
            catch (FormatException)
            {
                // Only a malformed address string lands here; other exception types propagate.
                Console.WriteLine("Zadana adresa nema spravny format");
            }

        }

        public static void AddressExamples()
        {
            IPAddress bAddress = IPAddress.Broadcast;
            IPAddress loopAdress = IPAddress.Loopback;

            String broadcastSt = bAddress.ToString();
            String loopbackSt = loopAdress.ToString();
            Console.WriteLine(broadcastSt);
            Console.WriteLine(loopbackSt);

        }

    }
}
