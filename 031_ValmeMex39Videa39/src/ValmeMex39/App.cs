/*
 * Runs the emitted-type example, then waits for input before exiting.
 */
using System;
namespace ValmeMex39
{
    class App
    {
        static void Main(string[] args)
        {
            EmitPriklad.VytvoreniTypu();
            Console.ReadLine();
        }
    }
}
