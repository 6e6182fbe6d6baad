/*
 * Prints a Kruh's Vykresli result twice, via an Obrazec reference and then after a cast, pausing
 * for Enter.
 */
using System;
using CalveLia;
 
namespace GarviRa
{
	public class GarviRa
	{
		public static void Main (string[] args)
		{
			//---------INICIALIZACE
			Obrazec p = new Kruh ();
			
			Console.WriteLine(p.Vykresli());
			Console.ReadLine();
			
			// The cast cannot fail, since p holds a Kruh.
			Kruh p1 = (Kruh)p;
			
			Console.WriteLine(p1.Vykresli());
			Console.ReadLine();
			
			
		}
	}
}
