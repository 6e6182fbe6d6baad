/*
 * Runs the attribute-listing example, then waits for Enter before exiting.
 */
using System;

namespace ValmeMex43 {
	class App	{
		
		static private void Main(string[] args) {
			XMLReaderPriklady.VypsaniAtributu();
			Console.ReadLine();
		}
		
	

	}
}
