/*
 * Queues a work item carrying a string to the thread pool, then sleeps so the item can print
 * before the main thread's closing message.
 */
using System;
using System.Threading;

namespace CalveLia2
{
    class ThreadPoolExample
    {
        internal static void Run()
        {
            WaitCallback workMethod = new WaitCallback(ThreadMethod);

            ThreadPool.QueueUserWorkItem(workMethod, "At zije ThreadPool :-)");

            // Without this pause, the two messages may appear in either order.
            Thread.Sleep(1000);

            Console.WriteLine("Hlavni vlakno konci svou cinnost");
        }

        static void ThreadMethod(object data) => Console.WriteLine("Metoda ThreadMethod byla zavolana s daty : {0}", data);
    }
}
