/*
 * Shows round trips through BinaryFormatter: each example method builds an object, serializes it
 * into a file stream, rewinds that same stream and deserializes a copy, then prints a property of
 * the copy. Inside namespace ValmeMex41, the unqualified names Osoba, Zarovka and DalsiInfo
 * resolve to the types declared directly in ValmeMex41, not to those in the imported Deserializace
 * namespace. DeserializacePriklad2 therefore names the Deserializace.Osoba type in full.
 */
namespace ValmeMex41 {
    using ValmeMex41.Deserializace;
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    class App {
        [STAThread]
        static void Main(string[] args) {
            // Only the light bulb example runs; ReadLine then waits for Enter so the output stays
            // visible.
            ZarovkaPriklad();
            Console.ReadLine();
        }
        static void DeserializacePriklad() {
            DateTime narozeni = new DateTime(1984, 2, 9);
            // This is ValmeMex41.Osoba, which has no deserialization callback.
            Osoba novak = new Osoba("Jan", "Novak", narozeni);
            Console.WriteLine("Vek osoby pred serializaci : {0}", novak.Vek);
            IFormatter bf = new BinaryFormatter();
            Stream streamvystup = null;
            try {

                // FileMode.Create truncates any existing file, and this constructor opens the
                // stream for both writing and reading.
                streamvystup = new FileStream("C:/novak.bin", FileMode.Create);
                bf.Serialize(streamvystup, novak);
                // The stream is at its end after writing, so it must be rewound before Deserialize
                // can read from the start.
                streamvystup.Position = 0;
                Osoba tatonovak = (Osoba)bf.Deserialize(streamvystup);
                // vek is marked NonSerialized and this type never recomputes it, so the copy
                // reports the default value 0.
                Console.WriteLine("Vek deserializovane osoby je : {0}", tatonovak.Vek);
            }
            finally {
                if (streamvystup != null)
                    streamvystup.Close();
            }
        }
        static void DeserializacePriklad2() {
            DateTime narozeni = new DateTime(1984, 2, 9);
            ValmeMex41.Deserializace.Osoba novak = new ValmeMex41.Deserializace.Osoba("Jan", "Novak", narozeni);
            IFormatter bf = new BinaryFormatter();
            Stream streamvystup = null;
            try {
                streamvystup = new FileStream("C:/novak.bin", FileMode.Create);
                bf.Serialize(streamvystup, novak);
                streamvystup.Position = 0;
                ValmeMex41.Deserializace.Osoba tatonovak = (ValmeMex41.Deserializace.Osoba)bf.Deserialize(streamvystup);
                // Deserializace.Osoba recomputes vek in OnDeserialization, so the copy reports the
                // current age.
                Console.WriteLine("Vek deserializovane osoby je : {0}", tatonovak.Vek);
            }
            finally {
                if (streamvystup != null)
                    streamvystup.Close();
            }
        }
        static void ZarovkaPriklad()
        {
            Zarovka zar = new Zarovka();
            zar.Info = new DalsiInfo("Moc dobra zarovka");
            IFormatter bf = new BinaryFormatter();
            using (Stream streamvystup = new FileStream("zarovka.bin", FileMode.Create))
            {
                // Zarovka writes only the string and the flag through GetObjectData, so the
                // DalsiInfo object itself is never serialized.
                bf.Serialize(streamvystup, zar);
                streamvystup.Position = 0;
                Zarovka z2 = (Zarovka)bf.Deserialize(streamvystup);
                Console.WriteLine(z2.Info.Hodnota);
            }
        }
    }
}
