/*
 * Console demos of Uri and UriBuilder: one splits a fixed URL into its parts, one computes one URL
 * relative to another, and one builds a URL from pieces and then swaps its path.
 */
using System;

namespace NorroTo
{
    public class UriExample
    {
        public static void UseUri()
        {
            Uri uri = new Uri("http://www.magazine.example/SomePage.aspx?param=true");
            Console.WriteLine("Dotazovaci retezec : {0}", uri.Query);
            Console.WriteLine("Schema URI : {0}", uri.Scheme);
            Console.WriteLine("DNS jmeno serveru : {0}", uri.Host);
            Console.WriteLine("Typ adresy v URI : {0}", uri.HostNameType);
            Console.WriteLine("Absolutni cesta: {0}", uri.AbsolutePath);
            Console.WriteLine("Port : {0}", uri.Port);
            // This http URL gives no port, so Port is 80 and IsDefaultPort is true.
            Console.WriteLine("Port je vychozi pro dane schema : {0}", uri.IsDefaultPort);

        }

        public static void MakeRelativeExample()
        {
            Uri uri1 = new Uri("http://www.magazine.example/SomePage.aspx");
            Uri uri2 = new Uri("http://www.magazine.example");

            // Gives uri1's path relative to uri2, which here is SomePage.aspx.
            String relUri = uri2.MakeRelative(uri1);
            Console.WriteLine(relUri);

        }

        public static void UseBuilder()
        {
            UriBuilder builder = new UriBuilder("http", "www.magazine.example", 80, "SomePage.aspx", "?param=true");
            Console.WriteLine(builder.Uri.ToString());
            // The next read of builder.Uri reflects the new path, and the scheme, host, port and
            // query stay the same.
            builder.Path = "AnotherPage.aspx";
            Console.WriteLine(builder.Uri.ToString());



        }

    }
}
