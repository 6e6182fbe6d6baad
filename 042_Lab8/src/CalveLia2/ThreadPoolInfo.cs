/*
 * Queues one pool work item that sleeps for a second, then reports the available and maximum
 * worker and I/O completion thread counts while that item is likely still busy.
 */
using System;
using System.Threading;

namespace CalveLia2
{
    class ThreadPoolInfo
    {
        internal static void Run()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadMethod));

            // The 300 ms pause lets the work item start, so its thread counts as in use: the
            // available count is the maximum minus the busy threads.
            Thread.Sleep(300);

            int availableWorkerThreads, availableIoThreads;
            ThreadPool.GetAvailableThreads(out availableWorkerThreads, out availableIoThreads);

            int maxWorkerThreads, maxIoThreads;
            ThreadPool.GetMaxThreads(out maxWorkerThreads, out maxIoThreads);

            Console.WriteLine("Pocet volnych vlaken : {0}, Pocet vlaken pro provadeni asynn. IO operaci : {1}",
                availableWorkerThreads,
                availableIoThreads);

            Console.WriteLine("Max. pocet vlaken : {0}, Max.pocet vlaken pro provadeni asynn. IO operaci : {1}",
                maxWorkerThreads,
                maxIoThreads);

            // Outlasts the work item's one-second sleep before the closing message is printed.
            Thread.Sleep(1000);

            Console.WriteLine("Cinnost hlavniho vlakna skoncila");
        }

        static void ThreadMethod(object data)
        {
            Console.WriteLine("Metoda ThreadMethod byla zavolana.");
            Thread.Sleep(1000);
        }
    }
}
