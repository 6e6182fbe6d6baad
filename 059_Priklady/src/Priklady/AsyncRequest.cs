using System;
using System.Net;
using System.IO;

namespace TelraRia {
	
	class App {
		static void Main(string[] args) {
			SendingData.Run();

			Console.ReadLine();
		}
	}
	
	public class AsyncRequest {
		public static void Run() {
			Console.Write("Zadejte URI (napr. http://www.web.example) : ");
			string uri = Console.ReadLine();

			// Vytvoreni http pozadavku
			WebRequest req = WebRequest.Create(uri);

			try {
				// Vytvoreni delegata pro metodu, ktera se spusti po dokonceni asynchronniho operace
				AsyncCallback respCallBack = new AsyncCallback(ResponseCallBack);

				// Spusteni asynchronni operace se zadanym delegatem a WebRequest objektem
				req.BeginGetResponse(respCallBack, req);
			}
			catch(Exception e) {
				Console.WriteLine("Nastala vyjimka {0}", e.ToString());
			}

			// This wait keeps Run from returning while the callback runs on another thread, so its
			// output can still appear.
			Console.ReadLine();
		}

		/// <summary>
		/// Exceptions are caught here because this callback runs on a pool thread where nobody else
		/// could catch them.
		/// </summary>
		static void ResponseCallBack(IAsyncResult result) {
			// Ziskani reference na puvodni WebRequest objekt
			WebRequest req = (WebRequest)result.AsyncState;

			// These start as null so the finally block closes only what was actually opened.
			StreamReader sr = null;
			WebResponse response = null;

			// Zjisteni, jestli je operace dokoncena
			if(result.IsCompleted) {
				try {
					// Ziskani reference na WebResponse objekt
					response = req.EndGetResponse(result);

					// Otevreni streamu a vytvoreni StreamReader pro cteni streamu
					Stream respStream = response.GetResponseStream();
					sr = new StreamReader(respStream);

					// Precteni dat
					string responseData = sr.ReadToEnd();

					// Zobrazeni streamu na konzoli
					Console.WriteLine(responseData);
				}
				catch(Exception e) {
					Console.WriteLine("Nastala vyjimka {0}", e.ToString());
				}
				finally {
					if (sr != null) sr.Close();
					if (response != null) response.Close();
				}
			}
		}
	}
}
