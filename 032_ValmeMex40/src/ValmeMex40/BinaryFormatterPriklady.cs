/*
 * Writes a person created with fixed values to a binary file with BinaryFormatter, and reads that
 * file back to print the name. Deserializace depends on the file that Serializace created at the
 * same path.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ValmeMex41;

namespace ValmeMex40
{
    public class BinaryFormatterPriklady
    {
        public static void Serializace()
        {
            DateTime datum = new DateTime(1984, 2, 9);
            Osoba osoba = new Osoba("Jan", "Novak", datum);

            // FileMode.Create overwrites any existing file, so each run replaces the previous
            // output.
            Stream stream = new FileStream("C:/test.bin", FileMode.Create);

            IFormatter formatter = new BinaryFormatter();
            try
            {
                formatter.Serialize(stream, osoba);
            }
            finally
            {
                stream.Close();
            }

        }

        public static void Deserializace()
        {
            IFormatter formatter = new BinaryFormatter();
            Stream stream = new FileStream("C:/test.bin", FileMode.Open);
            Osoba osoba = null; 
            try
            {
                // The cast throws InvalidCastException if the file's root object is not an Osoba.
                osoba = (Osoba)formatter.Deserialize(stream);
                Console.WriteLine("Deserializovana osoba je {0} {1}", osoba.Jmeno, osoba.Prijmeni);
            }
            finally
            {
                stream.Close();
            }
        }
    }

    
}
