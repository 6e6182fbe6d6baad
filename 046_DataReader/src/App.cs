using System;

namespace VelmeFen
{
  class App
  {
    static void Main(string[] args)
    {
      Console.ReadLine();
    }
  }
}
