/*
 * Entry point that runs the transaction demo, then waits for Enter.
 */
using System;

namespace CalveLia8
{
    class App
    {
        static void Main(string[] args)
        {
            TransactionExam.Run();
            Console.ReadLine();
        }
    }
}
