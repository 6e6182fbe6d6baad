/*
 * Two threads, the main one and a newly started one, each print their name with counter 0 to 2
 * while holding a lock on the class's Type object.
 */
using System;
using System.Threading;

namespace GallaDex
{
    /// <summary>
    /// Priklad s pouzitim Monitor.Enter, Monitor.Exit, bez Pulse/Wait
    /// </summary>
    class NotPulsingExam
    {
        internal static void Run()
        {
            Thread.CurrentThread.Name = "Prvni vlakno";
            Thread t = new Thread(DoSomeWork);
            t.Name = "Druhe vlakno";
            t.Start();
            DoSomeWork();
        }

        internal static void DoSomeWork()
        {
            // Without Pulse or Wait the lock is held for the whole loop, so one thread's three
            // lines all print before the other's; which thread goes first depends on which enters
            // first.
            Monitor.Enter(typeof(NotPulsingExam));
            try
            {
                for (int i = 0; i < 3; i++)
                    Console.WriteLine("{0} - {1}", Thread.CurrentThread.Name, i);
            }
            finally
            {
                Monitor.Exit(typeof(NotPulsingExam));
            }
        }
    }
}
