using System;
using System.Threading;

namespace CalveLia0
{
    public class InterlockedExam
    {
        private static int sharedInt;

        public static void Run()
        {
            //create a new thread
            Thread newThread = new Thread(new ThreadStart(DoSomeWork));
            //start a new thread
            //(the assynchronous operation will be began)
            newThread.Start();

            // This thread runs the same loop at the same time as newThread.
            DoSomeWork();
            //metoda join pocka, az nove vlakno dokonci svou praci
            newThread.Join();

            // Printed only after Join, so both loops have finished.
            Console.WriteLine("Konecna hodnota je {0}",sharedInt);


        }
        /// <summary>
        /// Atomically increments the shared value five times.
        /// </summary>
        internal static void DoSomeWork()
        {
            //for saying how much times will be execute this code
            for (int i = 0; i < 5; i++)
            {                
                // The read, add and write are one atomic step, so no increment is lost and two
                // calls of five increments add exactly 10.
                Interlocked.Increment(ref sharedInt);
            }
        }
    }
}
