/*
 * Runs the computed-column demo, then waits for Enter so the output stays visible.
 */
using System;

namespace ValmeMex62
{
    class App
    {
        static void Main(string[] args)
        {
            ExpressionExample.Run();

            Console.ReadLine();
        }
    }
}
