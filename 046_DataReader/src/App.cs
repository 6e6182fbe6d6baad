/*
 * Console entry point that lists all employees, then waits for Enter.
 */
using System;

namespace VelmeFen
{
  class App
  {
    static void Main(string[] args)
    {
      DataReaderExample1.PrintAllEmployees();
      Console.ReadLine();
    }
  }
}
