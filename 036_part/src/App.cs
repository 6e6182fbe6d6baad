using System;

namespace ValmeMex45
{
	/// <summary>
	/// Zakladni trida aplikace
	/// </summary>
	class App
	{
		[STAThread]
		static void Main(string[] args)
		{
			XMLValidace.ValidaceDokumentUrcenimSchemat();
			// Waits for Enter so the validation output stays visible before the console closes.
			Console.ReadLine();
		}
	}
}
