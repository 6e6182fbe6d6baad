/*
 * Writes and reads the fixed file C:\pokus.txt in two pairs: raw bytes through FileStream, and
 * typed values through BinaryWriter and BinaryReader. Each reader expects the layout its matching
 * writer produced, so that writer must run first. Both writers use the one path, so each replaces
 * the other's output. Every method closes its stream in a finally block, even when a call throws.
 */
using System;
using System.IO;

namespace ValmeMex32
{
    public class StreamExamples
    {
        public static void ZapisBytuDoSouboru()
        {
            FileStream fs = null;
            try
            {
                // FileMode.Create makes the file or truncates an existing one.
                fs = new FileStream(@"C:\pokus.txt", FileMode.Create);
                byte[] bytedata = new byte[] { 1, 2, 3, 4 };
                fs.Write(bytedata, 0, bytedata.Length);
                fs.Flush();
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        public static void NacteniBytuZeSouboru()
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(@"C:\pokus.txt", FileMode.Open);
                byte[] bytedata = new byte[4];
                // The buffer size matches the four bytes ZapisBytuDoSouboru writes.
                fs.Read(bytedata, 0, bytedata.Length);
                for (int i = 0; i < bytedata.Length; i++)
                    Console.WriteLine(bytedata[i]);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
        
        public static void ZapisPomociBinaryWriteru()
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(@"C:\pokus.txt", FileMode.Create);
                BinaryWriter bw = new BinaryWriter(fs);
                // BinaryWriter writes the string with a length prefix, which is how ReadString
                // finds its end.
                bw.Write("Retezec");
                bw.Write(69);
                bw.Write(69.69);
                bw.Flush();
                // Closing the writer also closes fs, so the finally block finds it already closed.
                bw.Close();
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }

        public static void CteniPomociBinaryReaderu()
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(@"C:\pokus.txt", FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                // Reads must follow the write order (string, 4-byte Int32, 8-byte Double), or the
                // bytes are misread.
                Console.WriteLine(br.ReadString());
                Console.WriteLine(br.ReadInt32());
                Console.WriteLine(br.ReadDouble());
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
        }
    }
}
