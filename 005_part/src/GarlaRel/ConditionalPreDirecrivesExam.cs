/*
 * Prints a debug-mode message; calls are compiled away unless the caller's build defines DEBUG.
 */
using System;
using System.Diagnostics;

namespace GarlaRel
{
    public class ConditionalPreDirecrivesExam
    {
        [Conditional("DEBUG")]
        public static void NejakaMetoda() => Console.WriteLine("Aplikace je v ladicim rezimu a jsou zapnuty vypisy");

    }
}
