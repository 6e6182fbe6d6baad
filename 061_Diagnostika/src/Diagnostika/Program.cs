/*
 * Demonstrates System.Diagnostics output. Main runs only the Debug console-and-file demo, then
 * waits for Enter so the console stays open. Each demo reads a number with int.Parse, which throws
 * on non-numeric input, and uses that number to decide whether conditional messages are written.
 * Debug calls compile only in builds that define DEBUG, and Trace calls only in builds that define
 * TRACE.
 */
using GarneLin;
using System;

using System.Diagnostics;

namespace GalvoTro
{
    class Program
    {
        static void Main(string[] args)
        {
            DebugExample.RunWriting();
            Console.ReadLine();
        }
    }
        public class TraceExample
        {
            public static void RunWriting()
            {
                TextWriterTraceListener writer = new TextWriterTraceListener(Console.Out);
                Trace.Listeners.Add(writer);

                int cislo = int.Parse(Console.ReadLine());
                // With IndentSize 10, the line written after Indent is prefixed by ten spaces, and
                // Unindent returns to level zero.
                Trace.IndentSize = 10;

                Trace.WriteLine("Trasovaci zprava");
                Trace.Indent();
                Trace.WriteLine("Druha trasovaci zprava");
                Trace.Unindent();
                // Written only when the number exceeds 100, so 150 prints it and 100 does not.
                Trace.WriteLineIf(cislo > 100, "Nactene cislo je vetsi nez 100");
            }
            public static void RunWritingToEventLog()
            {
                EventLogTraceListener listener = new EventLogTraceListener("ValmeMex");

                Trace.Listeners.Add(listener);
                Trace.WriteLine("Trasovaci zprava..");
            }

        }
        public class DebugExample
        {
            public static void RunWriting()
            {
               try
                {
                    TextWriterTraceListener writer = new TextWriterTraceListener(Console.Out);
                    TextWriterTraceListener writerFile = new TextWriterTraceListener("debug.txt");

                    // Clearing drops the default listener, so output goes only to the console and
                    // debug.txt.
                    Debug.Listeners.Clear();
                    Debug.Listeners.Add(writer);
                    Debug.Listeners.Add(writerFile);

                    Console.Write("Zadejte cislo : ");
                    int cislo = int.Parse(Console.ReadLine());

                    Debug.WriteLine("Debugovaci zprava");
                    Debug.Indent();
                    Debug.WriteLineIf(cislo < 10, "Nactene cislo je mensi nez 10");
                    Debug.Unindent();
                    Debug.WriteLine("Druha debugovaci zprava");
                }
                finally
                {
                    // Runs even if int.Parse throws, and flushing pushes buffered text into
                    // debug.txt.
                    foreach (TraceListener listener in Debug.Listeners)
                    {
                        listener.Flush();
                        TextWriterTraceListener textListener = listener as TextWriterTraceListener;
                        // The console listener stays open because closing it would close
                        // Console.Out, which Main still uses.
                        if (textListener == null || textListener.Writer != Console.Out)
                            listener.Close();
                    }
                }
        }
            public static void RunAsserting()
            {
                Console.Write("Zadejte cislo : ");
                int cislo = int.Parse(Console.ReadLine());

                // Fails for any number 10 or above, such as 12, and reports the message through
                // the listeners.
                Debug.Assert(cislo < 10, "Nactene cislo je vetsi nez 10");
            }
            public static void UseDefaultListener()
            {
                if (Debug.Listeners["Default"] is DefaultTraceListener)
                {
                    DefaultTraceListener listener = (DefaultTraceListener)Debug.Listeners["Default"];
                    listener.LogFileName = "C:\\debug.txt";
                }

                Debug.Fail("Zprava o selhani !");
            }
        }

}
