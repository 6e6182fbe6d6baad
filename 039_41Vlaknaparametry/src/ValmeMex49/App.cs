/*
 * Runs the parameterized thread demo, then waits for Enter.
 */
using System;

namespace ValmeMex49
{
    class App
    {
        static void Main(string[] args)
        {
            ThreadWithParamsExam.Run();
            Console.ReadLine();
        }
    }
}
