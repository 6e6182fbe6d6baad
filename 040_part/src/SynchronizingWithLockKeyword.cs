namespace CalveLia0
{
    using System;
    using System.Threading;

    //synchronizace pomoci klicoveho slova lock
    public class SynchronizingWithLockKeyword
    {
        int count;
        int count2;

        public static void Run()
        {
            SynchronizingWithLockKeyword ex = new SynchronizingWithLockKeyword();
            Thread newThread = new Thread(new ThreadStart(ex.DoCheck)); //referuj na metodu a vraz to tomu vlaknu, aby vedelo co se po spusteni ma dit
            newThread.Start();
            for (int i = 0; i < 10; i++)
            {
                Thread workerThread = new Thread(new ThreadStart(ex.DoSomeWork)); //referuj na metodu a vraz to tomu vlaknu, aby vedelo co se po spusteni ma dit
                workerThread.Start();
            }
            Thread.Sleep(500); //pockej az se cely proces dokonci
            // Ends the endless DoCheck loop after the workers have had 500 ms.
            newThread.Abort();
            Console.WriteLine("Hotovo");
        }

        internal void DoSomeWork()
        {
            // DoCheck locks the same instance, so it only sees count and count2 after both
            // increments.
            lock(this) //zamkni tuto instanci
            {
            count++;
            Thread.Sleep(10);
            count2++;
            }
        }

        internal void DoCheck()
        {
             
            while (true)
            {
                
                // Each check takes the lock, so it waits while a worker is between its two
                // increments.
                lock(this)
                {
                if (count != count2)
                    Console.WriteLine("Hodnoty nejsou synchronizovany !!");
                }
            }
        }
    }
}
