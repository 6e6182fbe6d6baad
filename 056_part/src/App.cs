/*
 * Runs the XmlDataDocumentExample2 demo, then waits for an input line.
 */
using System;

namespace BeldeZa
{
	class App
	{    
		static void Main(string [] args)
		{	
			XmlDataDocumentExample2.Run();            
			Console.ReadLine();
		}     	    
	}
}
