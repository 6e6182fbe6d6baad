using System;
using System.Threading;

namespace CalveLia2
{
    class ThreadPoolInfo
    {
        internal static void Run()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadMethod));

            Thread.Sleep(300);

            int availableThreads1, availableThreads2;
            ThreadPool.GetAvailableThreads(out availableThreads1, out availableThreads2);

            int maxThreads1, maxThreads2;
            ThreadPool.GetMaxThreads(out maxThreads1, out maxThreads2);

            Console.WriteLine("Pocet volnych vlaken : {0}, Pocet vlaken pro provadeni asynn. IO operaci : {1}",
                availableThreads1,
                availableThreads2);

            Console.WriteLine("Max. pocet vlaken : {0}, Max.pocet vlaken pro provadeni asynn. IO operaci : {1}",
                maxThreads1,
                maxThreads2);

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
