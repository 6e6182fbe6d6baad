/*
 * Works like the binary example but writes the same person as a SOAP XML document through
 * SoapFormatter, using a separate output file.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using ValmeMex41;


namespace ValmeMex40
{
    public class SOAPFormaterPriklady
    {
        public static void Serializace()
        {
            DateTime datum = new DateTime(1984, 2, 9);
            Osoba osoba = new Osoba("Jan", "Novak", datum);

            Stream stream = new FileStream("C:/jannovak.xml", FileMode.Create);

            IFormatter formatter = new SoapFormatter();
            try
            {
                formatter.Serialize(stream, osoba);
            }
            finally
            {
                // Closing the stream in finally releases the file handle even when Serialize
                // throws.
                stream.Close();
            }

        }
    }
}
