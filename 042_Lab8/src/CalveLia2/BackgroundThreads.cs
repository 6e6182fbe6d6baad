/*
 * Starts a background thread that prints letters, then holds the main thread on a message box
 * until OK is pressed.
 */
using System;
using System.Threading;

namespace CalveLia2
{
    class BackgroundThreads
    {
        internal static void Run()
        {
            Thread daemonThread = new Thread(new ThreadStart(DaemonMethod));
            // As a background thread, it will not keep the process running once the foreground
            // threads end.
            daemonThread.IsBackground = true;
            daemonThread.Start();

            System.Windows.Forms.MessageBox.Show("Pro skonceni behu hlavniho vlakna stisknete OK");
        }

        static void DaemonMethod()
        {
            // The strict comparison stops before 'z', so 'a' through 'y' print, 400 ms apart.
            for (char c = 'a'; c < 'z'; c++)
            {
                Console.WriteLine("DaemonMethod : " + c);
                Thread.Sleep(400);
            }
        }
    }
}
