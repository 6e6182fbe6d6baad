using System;
using System.IO;
using System.Net;

namespace ZalvaTix {
	class App {
		static void Main(string[] args) {
			WebClientDownloadExample.Run();
			// This waits for Enter so the console stays open.
			Console.ReadLine();
		}
	}

	//Ukazkovy priklad WebClient
	public class WebClientBasicExample {

		public static void Run()
		{
			WebClient client = new WebClient();

			//nacteni uri
			Console.Write("Zadejte URI (napr. http://www.portal.example) : ");
			string uri = Console.ReadLine();

			Stream stream = null;

			try {
				//pristup k URI
				Console.WriteLine("Pristupuji k {0} ...", uri);
				stream = client.OpenRead(uri);
		
				//cteni z proudu reprezentujici URI
				StreamReader reader = new StreamReader(stream);
				// ReadToEnd also loads the whole response into one string, decoded with the
				// reader's default UTF-8.
				String data = reader.ReadToEnd();
		
				//vypis obsahu jako text
				Console.WriteLine(data);
			} catch (WebException ex) {
				//vypis vyjimek WebException
				Console.WriteLine("Pri stahovani souboru doslo k vyjimce : {0}", ex.ToString());
			} finally {
				// The stream stays null when OpenRead throws, so only an opened stream is closed.
				if (stream != null)
					stream.Close();
			}
		}
	}

	//Priklad pouziti metody DownloadData tridy WebClient
	public class WebClientDownloadExample {

		public static void Run()
		{
			WebClient client = new WebClient();

			//nacteni uri
			Console.Write("Zadejte URI (napr. http://www.portal.example) : ");
			string uri = Console.ReadLine();
			
			try {
				
				//pristup k URI
				Console.WriteLine("Stahuji {0} ...", uri);
				// DownloadData holds the whole response in memory before the size is printed.
				byte[] data = client.DownloadData(uri);
		
				//kontrola dat (vypis celkove velikosti binarnich dat)
				Console.WriteLine("Velikost nactenych dat : {0} bajtu", data.Length);

				//(Pouze data ASCII) Vypis obsahu stahovaneho souboru jako text
				string dataStr = System.Text.Encoding.ASCII.GetString(data);
				// ASCII decoding turns every byte above 127 into '?', so non-ASCII content prints
				// distorted.
				Console.WriteLine(dataStr);
				
			} catch (WebException ex) {
				//vypis vyjimek WebException
				Console.WriteLine("Pri stahovani souboru doslo k vyjimce : {0}", ex.ToString());
			}
		}
	}

	//Ukazkove vytvoreni/pridani informaci do souboru pomoci WebClient
	public class WebClientWriteExample {

		public static void Run() 
		{
			//nacteni uri
			Console.Write("Zadejte URI (napr. file://C:/file.txt) : ");
			string uri = Console.ReadLine();

			//nacteni textoveho retezce
			Console.Write("Zadejte text, ktery ma byt zapsan : ");
			string text = Console.ReadLine();
			
			//vytvoreni webClient objektu
			WebClient client = new WebClient();

			// The writer stays null until OpenWrite succeeds, which the finally block relies on.
			StreamWriter writer = null;

			try {
				//ziskani proudu do URI
				Stream stream = client.OpenWrite(uri);
				
				//vytvoreni streamWriter pro soubor
				writer = new StreamWriter(stream);
				
				//zapis dat
				writer.WriteLine(text);

				Console.WriteLine("Text byl uspesne zapsan do {0}", uri);
			} catch (WebException ex) {
				Console.WriteLine(ex.ToString());
			} finally {
				// Closing the writer flushes its buffered text and closes the request stream;
				// OpenWrite sends the data only when that stream is closed.
				if (writer != null)
					writer.Close();
			}
		}
	}

	//Ukazkove stahovani souboru - pouziti metody DownloadFile
	public class WebClientDownloadFileExample {

		public static void Run()
		{
			WebClient client = new WebClient();

			//nacteni uri
			Console.Write("Zadejte URI (napr. http://www.portal.example) : ");
			string uri = Console.ReadLine();

			Console.Write("Zadejte nazev stazeneho souboru (napr. C:/new.txt) :");
			string localFile = Console.ReadLine();
			
			try {
				
				// Only WebException is caught here; other exceptions reach the caller.
				client.DownloadFile(uri, localFile);
				Console.WriteLine("Soubor byl uspesne stazen.");
				
			} catch (WebException ex) {
				//vypis vyjimek WebException
				Console.WriteLine("Pri stahovani souboru doslo k vyjimce : {0}", ex.ToString());
			}
		}
	}
}
