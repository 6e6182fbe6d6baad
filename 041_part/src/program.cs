/*
 * Runs the timed Pulse and Wait example, then waits for Enter before exiting.
 */
using System;

namespace GallaDex
{
    public class App
    {
        public static void Main(string[] args)
        {

			PulsingWithDeadlockExam.Run();

			Console.ReadLine();
        }
    }

}
