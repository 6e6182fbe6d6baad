/*
 * Runs the isolation-level demonstration, then waits for an input line before exiting.
 */
using System;
using System.Data.SqlClient;

namespace CalveLia9
{
  class App
  {
    static void Main(string[] args)
    {
      IsolationLevelExam.Run();
      Console.ReadLine();
    }

  }
}
