/*
 * Writes one trace message to the event log under the ValmeMex source through the shared Trace
 * listeners.
 */
using System.Diagnostics;

namespace GarneLin
{
    class TraceToEventLog
    {
        public static void RunWritingToEventLog()
        {
            EventLogTraceListener logListener = new EventLogTraceListener("ValmeMex");
            Trace.Listeners.Add(logListener);
            Trace.WriteLine("Trasovaci zprava..");
        }
    }
}
