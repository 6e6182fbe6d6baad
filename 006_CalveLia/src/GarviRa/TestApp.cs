/*
 * Writes one static value from CalveLia to the console, then waits for input.
 */
using System;
using CalveLia;

namespace GarviRa
{
	public class TestApp
	{
		public static void main(string [] args)
		{
			Console.WriteLine (CalveLia.Class1.s);
			// Blocks until a line is entered.
			Console.ReadLine ();
		}
	}
}
