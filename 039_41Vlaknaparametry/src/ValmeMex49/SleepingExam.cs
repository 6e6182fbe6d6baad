/*
 * Prints the time, blocks the calling thread for three seconds, then prints the time again.
 */
using System;
using System.Threading;

namespace ValmeMex49
{
    /// <summary>Moznost uspani vlakna</summary>
    public class SleepingExam
    {
        internal static void Run()
        {
            Console.WriteLine("Vlakno si dava pauzu");
            Console.WriteLine(DateTime.Now.ToString());
            // The argument is in milliseconds, so the two timestamps differ by about three
            // seconds.
            Thread.Sleep(3000);
            Console.WriteLine("Vlakno opet bezi");
            Console.WriteLine(DateTime.Now.ToString());
        }
    }
}
