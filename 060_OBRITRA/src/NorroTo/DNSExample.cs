/*
 * Console demos of DNS lookups: one resolves a typed host name to all of its IP addresses, and the
 * other maps a typed IP address back to a host name. Each demo catches any exception and prints it
 * instead of stopping.
 */
using System;
using System.Net;

namespace NorroTo
{
    public class DNSExample
    {
        public static void ResolveExample()
        {
            Console.Write("Zadejte adresu cile (napr. www.magazine.example) : ");
            String address = Console.ReadLine();
            try
            {
                IPHostEntry entry = Dns.Resolve(address);
                IPAddress[] addrs = entry.AddressList;
                foreach (IPAddress ip in addrs)
                    Console.WriteLine(ip.ToString());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public static void HostByAddressExample()
        {
            Console.Write("Zadejte IP adresu (napr. (203.0.113.10) : ");
            try
            {
                String address = Console.ReadLine();
                IPAddress addr = IPAddress.Parse(address);
                // Reverse lookup: a malformed string fails earlier in Parse, and both kinds of
                // failure end in the same catch.
                IPHostEntry entry = Dns.GetHostByAddress(addr);
                Console.WriteLine(entry.HostName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }

    }
}
