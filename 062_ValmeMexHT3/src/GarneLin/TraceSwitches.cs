/*
 * Writes console trace messages gated by two named switches whose settings come from application
 * configuration and are off when unset. The constructor creates the switches, and DoSomething
 * writes each message only if its switch condition is true.
 */
using System;
using System.Diagnostics;

namespace GarneLin
{
    public class TraceSwitches
    {
        private BooleanSwitch firstSwitch;
        private TraceSwitch secondSwitch;

        public TraceSwitches()
        {
            firstSwitch = new BooleanSwitch("first", "Nejaky popis");
            secondSwitch = new TraceSwitch("second", "Nejaky popis");
        }

        public void DoSomething()
        {
            TextWriterTraceListener debugOut = new TextWriterTraceListener(Console.Out);
            Trace.Listeners.Add(debugOut);

            Trace.WriteLineIf(firstSwitch.Enabled, "Prvni trasovaci zprava..");

            // For example, with the TraceSwitch set to Warning, TraceError and TraceWarning are
            // true, so only the first two of these four messages are written.
            Trace.WriteLineIf(secondSwitch.TraceError, "Zprava o chybe..");
            Trace.WriteLineIf(secondSwitch.TraceWarning, "Varovani..");
            Trace.WriteLineIf(secondSwitch.TraceInfo, "Nejaka informace..");
            Trace.WriteLineIf(secondSwitch.TraceVerbose, "Nejaka trasovaci zprava..");
        }
    }
}
