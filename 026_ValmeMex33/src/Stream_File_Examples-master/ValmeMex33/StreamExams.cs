/*
 * Three separate demos, each closing its stream in finally: one writes two lines to a fixed file,
 * one prints that file line by line, and one round-trips a string through memory.
 */
using System;
using System.IO;

namespace ValmeMex33 {
    public class StreamExams {

        public static void ZapisPomociStreamWriteru() {
            Stream s = null;
            try {
                s = new FileStream(@"C:\pokus.txt", FileMode.Create);
                TextWriter writer = new StreamWriter(s);
                writer.WriteLine("Prvni radek");
                writer.WriteLine("Druhy radek");
                // closing the writer flushes the buffered lines into s and closes s too
                writer.Close();
            } finally {
                if (s != null) s.Close();
            }
        }

        public static void CteniPomociStreamReaderu() {
            Stream s = null;
            try {
                // FileMode.Open throws if the file is missing, so the writing demo must run first
                s = new FileStream(@"C:\pokus.txt", FileMode.Open);
                TextReader reader = new StreamReader(s);
                string line;
                while ((line = reader.ReadLine()) != null) {
                    Console.WriteLine(line);
                }
            } finally {
                if (s != null) s.Close();
            }
        }

        public static void PraceSMemoryStreamem() {
            MemoryStream ms = null;
            try {
                ms = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(ms);
                writer.Write("Data zapsana proudem do pameti");
                //preruseni zapisu
                ms.Position = 0;
                BinaryReader reader = new BinaryReader(ms);
                Console.WriteLine(reader.ReadString());
            } finally {
                ms.Close();
            }
        }
    }
}
