namespace CalveLia0
{
    using System;
    using System.Threading;

    //synchronizace zakladni puvodni pristup, poradi zachovano, ale prupust je mensi (moc blokuji)
    public class SynchronizingExam
    {
        int count;
        int count2;

        public static void Run()
        {
            SynchronizingExam ex = new SynchronizingExam();
            Thread newThread = new Thread(new ThreadStart(ex.DoCheck)); //referuj na metodu a vraz to tomu vlaknu, aby vedelo co se po spusteni ma dit
            newThread.Start();
            for (int i = 0; i < 10; i++)
            {
                Thread workerThread = new Thread(new ThreadStart(ex.DoSomeWork)); //referuj na metodu a vraz to tomu vlaknu, aby vedelo co se po spusteni ma dit
                workerThread.Start();
            }
            Thread.Sleep(500); //pockej az se cely proces dokonci
            // DoCheck loops forever, so it is stopped with Abort after the 500 ms wait.
            newThread.Abort();
            Console.WriteLine("Hotovo");
        }

        internal void DoSomeWork()
        {
            // Locking on the type object makes every instance share one lock, so count and count2
            // change together and DoCheck never sees them differ.
            Monitor.Enter(typeof(SynchronizingExam)); //element ochrany, protoze metody jsou volany zaroven z vice vlaken
            count++;
            // The sleep widens the gap between the two increments; the lock is what hides that gap
            // from DoCheck.
            Thread.Sleep(10);
            count2++;
            Monitor.Exit(typeof(SynchronizingExam)); //uvolni uzamceni typu teto tridy
        }

        internal void DoCheck()
        {
             
            while (true)
            {
                
                Monitor.Enter(typeof(SynchronizingExam));
                try
                {
                    if (count != count2)
                        Console.WriteLine("Hodnoty nejsou synchronizovany !!");
                }
                finally
                {
                    Monitor.Exit(typeof(SynchronizingExam)); //vzdycky drzi zamek pouze jedno vlakno
                }
            }
        }
    }

    /// <summary>
    /// With no lock, DoCheck can read count after it was incremented but before count2 was, and
    /// prints the mismatch message; each of the 10 workers adds 5 to both.
    /// </summary>
    public class UnsychronizedExam //zakladni, asynchronni metoda. Vysledkem bude pravdepodobne chybna, protoze vlakno vyhodnocuje instrukci if nad neaktualni hodnotou 
    { 
        private static int count;
        private static int count2;

        public static void Run()
        {
            Thread newThread = new Thread(new ThreadStart(DoCheck));
            newThread.Start();
            for (int i = 0; i < 10; i++)
            {
                Thread workerThread = new Thread(new ThreadStart(DoSomeWork));
                workerThread.Start();
            }
            Thread.Sleep(500);
            newThread.Abort();
            Console.WriteLine("Hotovo");
        }

        internal static void DoSomeWork()
        {  
            for (int i = 0; i < 5; i++)
            {
                count++;
                Thread.Sleep(10);
                count2++;
            }
        }

        internal static void DoCheck()
        {
            
            while (true)
                if (count != count2)
                    Console.WriteLine("Hodnoty nejsou synchronizovany !!");
        }
    }
}
