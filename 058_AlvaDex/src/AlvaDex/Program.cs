using System;
using System.Net;
using System.IO;
using System.Net.NetworkInformation;

namespace AlvaDex
{
    class App
    {
        static void Main(string[] args)
        {
            HttpSpecificFeatures.Run();
        }
    } 

    public class SimpleRequest
    {
        /// <summary>
        /// Uzivatel zada URI a program vytiskne obsah dokumentu identifikovaneho
        /// tohoto URI.
        /// Napr. po spusteni programu a zadani URI "http://www.obritra.cz" se vypise
        /// HTML kod hlavni strany casopisu Obritra.
        /// </summary>
        public static void Run()
        {
            Console.Write("Zadejte URI (napr. http://www.obritra.cz) : ");
            String URI = Console.ReadLine();
            // An invalid or unsupported URI throws here, before the try, so only response-time
            // WebExceptions are caught below.
            WebRequest request = WebRequest.Create(URI);

            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                response = request.GetResponse();
                Stream input = response.GetResponseStream();
                reader = new StreamReader(input);
                String data = reader.ReadToEnd();
                Console.WriteLine(data);
            }
            catch (WebException webException)
            {
                Console.WriteLine($"Doslo k vyjimce : {webException}");
            }
            finally
            {
                // The reader wraps the response stream, so it is closed first. The null checks
                // cover a failure inside GetResponse, before either is assigned.
                if (reader != null) reader.Close();
                if (response != null) response.Close();
            }
        }
    }

    public class ResponseHeaders
    {
        /// <summary>
        /// Vypise hlavicky HTTP odpovedi serveru, jehoz URI zada
        /// uzivatel.
        /// </summary>
        public static void Run()
        {
            Console.Write("Zadejte URI (napr. http://www.obritra.cz) : ");
            String URI = Console.ReadLine();
            WebRequest request = WebRequest.Create(URI);

            WebResponse response = null;
            try
            {
                response = request.GetResponse();
                for(int headerIndex = 0; headerIndex < response.Headers.Count; headerIndex++)
                {
                    String headerName = response.Headers.GetKey(headerIndex);
                    // The value is read at the same position as GetKey, keeping each name paired
                    // with its value.
                    String headerValue = response.Headers[headerIndex];
                    Console.WriteLine($"{headerName} - {headerValue}");
                }
            }
            catch (WebException webException)
            {
                Console.WriteLine($"Doslo k vyjimce : {webException}");
            }
            finally
            {
                if (response != null) response.Close();
            }

        }
    }

    public class HttpSpecificFeatures
    {
        /// <summary>
        /// Program program ukazuje, jak pomoci HTTP specifickych trid posilat HTTP pozadavky HTTP serveru.
        /// </summary>
        public static void Run()
        {
            Console.Write("Zadejte adresu pro HTTP pozadavek (napr. www.obritra.cz) : ");
            String URIString = "http://" + Console.ReadLine();

            // Vytvoreni HTTP pozadavku. Trida WebRequest nabizi metodu, ktera
            // vsem protokolum umoznuje vytvaret pozadavky stejnym zpusobem,
            // ktera je zalozena na automatickem prirazovani konkretni tridy
            // pozadavku protokolu urcenemu URI.
            // 
            // My ale potrebujeme k HTTP pozadavku nastavit vlastni hlavicky
            // s pouzitim trid HttpWebRequest a HttpWebResponse (odpoved
            // serveru na HTTP pozadavek).
            HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(URIString);
            httpRequest.UserAgent = "Pokusny klient";
            HttpWebResponse httpResponse = null;
            try
            {
                // For a 4xx or 5xx status GetResponse throws WebException instead of returning,
                // and nothing here catches it, so the status below is printed only for responses
                // that come back without an error.
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                Console.WriteLine($"Last modified : {httpResponse.LastModified}");
                Console.WriteLine($"Status code : {httpResponse.StatusCode}");
            } finally
            {
                if (httpResponse != null)
                    httpResponse.Close();
            }
        }
    }

}
