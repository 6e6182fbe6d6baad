/*
 * Sends Debug output to the console, then reads one integer typed by the user.
 */
using System;
using System.Diagnostics;

namespace NorroTo
{
public class DebugExample
{
    public static void RunWriting()
    {
        TextWriterTraceListener LogWriter = new TextWriterTraceListener(Console.Out);      
        // Each call adds another listener, so repeated calls duplicate Debug messages.
        Debug.Listeners.Add(LogWriter);

        Console.Write("Zadejte cislo : ");
        // Non-numeric input makes int.Parse throw a FormatException.
        int numberInput = int.Parse(Console.ReadLine());
    }
}
}
