using System;
using System.Net;
using System.IO;

namespace TelraRia {
	public class NetworkAuthentication {
		public static void Run() {
			Console.Write("Zadejte URI : ");
			string uri = Console.ReadLine();

			// Vytvoreni WebRequest objektu
			WebRequest req = WebRequest.Create(uri);

			// Ziskani uzivatelskeho jmena a hesla
			Console.Write("Zadejte uzivatele : ");
			string userName = Console.ReadLine();

			Console.Write("Zadejte heslo: ");
			string passwd = Console.ReadLine();

			// Vytvoreni NetworkCredential objektu pro zadane URI.
			NetworkCredential nc = new NetworkCredential(userName, passwd);

			// Priradeni vytvoreneho NetworkCredential objektu WebRequest objektu
			req.Credentials = nc;

			// Stays null unless a response arrived, so the finally block knows whether there is
			// anything to close.
			Stream stream=null;

			try {
				// Ziskani streamu ze zadaneho URI
				stream = req.GetResponse().GetResponseStream();

				// Zobrazeni stranky na konzoli
				StreamReader sr= new StreamReader(stream); 
				Console.WriteLine(sr.ReadToEnd());
			} 
			catch(WebException e) {
				// e.Response is null when no response came back at all and is not an
				// HttpWebResponse for non-HTTP schemes, so both the cast and the null check are
				// needed.
				HttpWebResponse response = e.Response as HttpWebResponse;

				// 401 = Nespravne jmeno/heslo
				if(response != null && response.StatusCode == HttpStatusCode.Unauthorized) {  
					Console.WriteLine("Pristup byl odepren !");
					// On this path stream was never assigned, so the error response must be closed
					// here.
					response.Close();
				}
				else {
					// Neco jineho se stalo, pokud je aplikace schopna se vzpamatovat postupujte podle ni dle vaseho uvazeni
					throw;
				}
			}
			finally {
				// Only a successful response leaves a stream to close.
				if (stream != null) stream.Close();
			}
		}
	}
}
