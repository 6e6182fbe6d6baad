/*
 * Runs the stored procedure demo, then waits for a line.
 */
using System;
using System.Data.SqlClient;

namespace CalveLia7
{
    class App
    {
        static void Main(string[] args)
        {
            StoredProcedureCall.Run();
            Console.ReadLine();
        }
    }
}
