namespace CalveLia0
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Compares showing the message while the worker is still printing with showing it only after
    /// the worker has finished.
    /// </summary>
    public class ThreadsJoiningExam
    {
        //metoda bez joinovani 
        public static void RunExamWithoutJoining()
        {
            //pojmenuj nove vlakno ( vychozi )
            Thread.CurrentThread.Name = "Vychozi vlakno";
            WorkerThread wt = new WorkerThread();
            ThreadStart action = new ThreadStart(wt.PerformActions); // referuj na metodu v instanci wt
            Thread newThread = new Thread(action);
            // Names set before Start appear in the worker's output lines.
            newThread.Name = "Druhe vlakno";
            //od tohoto okamziku bezi v programu 2 vlakna
            newThread.Start();
            //oznamuje uzivateli, ze cele je jiz spusteno a vlakno beha
            MessageBox.Show("Zdravi vas vlakno " + Thread.CurrentThread.Name );
        }

        public static void RunExamWithJoining() //metoda s joinovanim
        {
            Thread.CurrentThread.Name = "Vychozi vlakno";
            WorkerThread wt = new WorkerThread();
            ThreadStart action = new ThreadStart(wt.PerformActions);
            Thread newThread = new Thread(action);
            newThread.Name = "Druhe vlakno";
            newThread.Start();
            // Blocks the calling thread until all 1000 lines are written, so the message box
            // appears only after them.
            newThread.Join(); // pockej, dokud druhe vlakno neskonci
            MessageBox.Show("Zdravi vas vlakno " + Thread.CurrentThread.Name);
        }
    }

    /// <summary>
    /// Prints 1000 numbered lines tagged with the name of the thread running it.
    /// </summary>
    public class WorkerThread
    {
        public void PerformActions()
        {
            for (int i = 0; i < 1000; i++)
            {
                Console.WriteLine("Vystup vlakna {0} : {1}",Thread.CurrentThread.Name,i);
            }
        }
    }
}
