/*
 * Runs the thread pool statistics demo and waits for Enter.
 */
using System;

namespace CalveLia2
{
    class App
    {
        static void Main(string[] args)
        {
            ThreadPoolInfo.Run();

            Console.ReadLine();
        }
    }
}
