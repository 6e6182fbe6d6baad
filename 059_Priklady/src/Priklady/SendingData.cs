using System;
using System.Net;
using System.IO;
using System.Text;

namespace TelraRia {
	public sealed class SendingData {
		public static void Run() {
			Console.Write("Zadejte URI na kterou budou poslana data : ");
			string uri = Console.ReadLine();

			Console.Write("Zadejte data, ktera budou s pozadavkem poslana : ");
			string data = Console.ReadLine();

			// Both streams are declared outside try so that finally can close whichever one got
			// opened.
			Stream reqStream = null, respStream = null;

			// ContentLength counts UTF-8 bytes, not characters: "a=č" is 3 characters but 4 bytes,
			// matching what StreamWriter writes with its default UTF-8 encoding.
			try {
				WebRequest req = WebRequest.Create(uri);      

				// Zmena metody HTTP pozadavku na POST (ve vychozim stavu je GET)
				req.Method="POST";

				// Nastaveni delky obsahu pozadavku
				req.ContentLength = Encoding.UTF8.GetByteCount(data);

				// Nastaveni hlavicky Content-type
				req.ContentType="application/x-www-form-urlencoded";

				// Pouzije se implicitni sitova autentizace, pokud neni pozadovana 401, tato operace se ignoruje
				req.Credentials = CredentialCache.DefaultCredentials;
           
				// Ziskani streamu pozadavku
				reqStream = req.GetRequestStream();

				// Otevreni streamu pro zapis pomoci StreamWriter
				StreamWriter streamOut = new StreamWriter(reqStream);

				// Zapis dat do streamu
				streamOut.Write(data);

				// Uzavreni streamu pro zapis
				streamOut.Close();

				// Ziskani odpovedi ze zadaneho URI
				respStream = req.GetResponse().GetResponseStream();
		
				// Otevreni streamu pro cteni
				StreamReader sr = new StreamReader(respStream);
			   
				// Precteni dat ze streamu
				string respData = sr.ReadToEnd();

				// Zobrazeni odpovedi na konzoli
				Console.WriteLine(respData);
			}
			catch (Exception e) {
				// Catches everything, including a WebException for an error status code, and only
				// prints it.
				Console.WriteLine("Nastala vyjimka : {0}", e.ToString());
			}
			finally {
				// On success reqStream was already closed through streamOut; this covers a failure
				// before that point.
				if (reqStream != null) reqStream.Close();
				if (respStream != null) respStream.Close();
			}
		}
	}
}
