/*
 * Uses the same alternating Pulse and Wait handshake as the previous example, but each Wait gives
 * up after 100 ms, so a thread keeps going even when its partner has already finished.
 */
using System;
using System.Threading;

namespace GallaDex
{
    /// <summary>
    /// Vykonava Pulse a Wait s cekanim 100 ms - rozdeleni procesoroveho casu mezi dve vlakna.
    /// </summary>
    class PulsingWithDeadlockExam
    {
        internal static void Run()
        {
            Thread.CurrentThread.Name = "Prvni vlakno";
            PulsingWithDeadlockExam p = new PulsingWithDeadlockExam();
            Thread t = new Thread(p.DoSomeWork);
            t.Name = "Druhe vlakno";
            t.Start();
            p.DoSomeWork();
        }

        internal void DoSomeWork()
        {
            Monitor.Enter(this);
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    Console.WriteLine("{0} - {1}", Thread.CurrentThread.Name, i);
                    Monitor.Pulse(this);
                    // The thread that prints 2 second gets no further pulse; after 100 ms its Wait
                    // times out and reacquires the lock, and the thread then prints its finish
                    // message.
                    Monitor.Wait(this, 100);
                }
                Console.WriteLine("Vlakno {0} skoncilo svou cinnost", Thread.CurrentThread.Name);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
