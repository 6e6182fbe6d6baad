/*
 * Sends trace output to the console, then writes one information, one warning and one error event
 * through the shared Trace listeners.
 */
using System;
using System.Diagnostics;

namespace GarneLin
{
    public class TraceOptionsExample
    {
        public static void WriteSomeTraceInfo()
        {
            TextWriterTraceListener debugOut = new TextWriterTraceListener(Console.Out);
            Trace.Listeners.Add(debugOut);

            Trace.TraceInformation("Info");
            Trace.TraceWarning("Warning");
            Trace.TraceError("Error");
        }
    }
}
