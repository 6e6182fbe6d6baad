/*
 * Two threads lock the same instance and take turns: each prints a line, pulses the waiting
 * partner and releases the lock inside Wait, giving output such as first 0, second 0, first 1,
 * second 1.
 */
using System;
using System.Threading;

namespace GallaDex
{
    /// <summary>
    /// Priklad s pouzitim Monitor.Pulse a Monitor.Wait
    /// </summary>
    class PulsingExam
    {
        internal static void Run()
        {
            Thread.CurrentThread.Name = "Prvni vlakno";
            PulsingExam p = new PulsingExam();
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

                    // The last pass skips Wait, so each thread can leave; a final Wait would have
                    // no partner left to pulse it.
                    if (i < 2) Monitor.Wait(this);
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
