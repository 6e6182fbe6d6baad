/*
 * Passes data to a worker thread by storing it in an object's fields and starting the thread on
 * that object's instance method, because a ThreadStart delegate takes no arguments.
 * ThreadWithParamsExam builds the object, names the thread before starting it so PerformActions
 * can print that name, and returns without waiting.
 */
using System;
using System.Threading;

namespace ValmeMex49
{
    /// <summary>
    /// Vytvoreni vlakna s parametry
    /// </summary>
    public class ThreadWithParams
    {
        int offset;
        int length;

        public ThreadWithParams(int Offset, int Length) { offset = Offset; length = Length; }

        public void PerformActions()
        {
            Console.WriteLine("Pouzivam parametry : Offset = {0}, Delka = {1}", offset, length);
            // Both ends are inclusive, so offset 5 and length 100 print 5 through 105, which is
            // 101 lines.
            for (int i = offset; i <= offset + length; i++)
                Console.WriteLine("Vystup vlakna {0} : {1}", Thread.CurrentThread.Name, i);
        }
    }

    public class ThreadWithParamsExam
    {
        internal static void Run()
        {
            ThreadWithParams thr = new ThreadWithParams(5, 100);
            Thread newThread = new Thread(thr.PerformActions);
            newThread.Name = "Druhe vlakno";
            Console.WriteLine("Spoustim druhe vlakno..");
            newThread.Start();
        }
    }
}
