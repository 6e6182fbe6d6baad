/*
 * Tests the network examples against an HttpListener on a free loopback port, so nothing outside
 * this machine is contacted. xUnit creates a new NetworkTests instance for every test and disposes
 * it afterwards, so each test gets its own LocalServer, closed when that test ends. The server
 * handles requests one at a time on a background thread and sends a Last-Modified header with
 * every answer. Most tests feed an example program the server address on standard input and
 * compare what it prints. One test starts the csharp tool directly to write to a file URI.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>An HTTP server on this machine: a small text, a POST answered with what it received,
    /// and /tajne behind Basic credentials (jan, heslo).</summary>
    sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// 24 ASCII bytes, the size test 057 expects the download to report.
        /// </summary>
        public const string Text = "Ahoj z lokalniho serveru";
        readonly HttpListener listener = new HttpListener();
        public readonly string Uri;
        /// <summary>
        /// Written by the serving thread with the last POST body and read by the POST test.
        /// </summary>
        public string Received;

        public LocalServer()
        {
            // Port 0 asks the system for a free port. The probe is stopped so HttpListener can
            // bind that same port under a prefix, which HttpListener requires to end with a slash.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Uri = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Uri);
            listener.Start();
            // A background thread cannot keep the test process alive while it is blocked in
            // GetContext.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            // GetContext blocks until a request arrives. Once Dispose closes the listener the call
            // throws, and the loop returns.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                Answer(context.Request, context.Response);
            }
        }

        void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string text = Text;
            if (request.HttpMethod == "POST")
                text = Received = new StreamReader(request.InputStream).ReadToEnd();
            else if (request.Url.AbsolutePath == "/tajne")
            {
                text = "Tajna stranka";
                // Only the exact header of Basic plus the Base64 of jan:heslo passes. Anything
                // else gets a 401 with a WWW-Authenticate challenge and an empty body; the
                // challenge lets a client holding credentials send them, and a wrong password gets
                // 401 again.
                if (request.Headers["Authorization"] != "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("jan:heslo")))
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"obritra\"");
                    text = "";
                }
            }
            // A fixed header value that test 058 expects to see, converted to local time.
            response.AddHeader("Last-Modified", "Tue, 01 Dec 2026 10:00:00 GMT");
            byte[] body = Encoding.ASCII.GetBytes(text);
            // The length must be set before the body is written, and Close sends the response.
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>The network parts, against servers and names on this machine only.</summary>
    public class NetworkTests : IDisposable
    {
        readonly LocalServer server = new LocalServer();

        public void Dispose()
        {
            server.Dispose();
        }

        [Fact]
        public void WebClient057()
        {
            // Standard input answers the program's prompt with the URI and a newline. That is why
            // the prompt and the first output share a line.
            string[] downloaded = Part.Lines(Part.Program("057_02HelloWebClient", "ZalvaTix", server.Uri + "\n"));
            Assert.Equal(new[] { "Zadejte URI (napr. http://www.portal.example) : Stahuji " + server.Uri + " ...", "Velikost nactenych dat : 24 bajtu", LocalServer.Text }, downloaded);

            Assert.Equal(LocalServer.Text, Part.Lines(Part.Example(ZalvaTix.WebClientBasicExample.Run, server.Uri + "\n"))[1]);

            string folder = Part.NewFolder();
            // A new folder keeps the downloaded file on its own, and afterwards the file must hold
            // exactly the server text.
            Assert.EndsWith("Soubor byl uspesne stazen.", Part.Example(ZalvaTix.WebClientDownloadFileExample.Run, server.Uri + "\nstazeno.txt\n", folder).Trim());
            Assert.Equal(LocalServer.Text, File.ReadAllText(Path.Combine(folder, "stazeno.txt")));
        }

        [Fact]
        public void WebClientWrite057ToAFileUri()
        {
            // Mono's FileWebRequest answers the closing of the written stream only after its 100 s timeout:
            // the text is in the file long before, and the process is ended then.
            string file = Path.Combine(Part.NewFolder(), "zapis.txt");
            var info = new ProcessStartInfo("csharp", "-r:ZalvaTix.exe -e 'ZalvaTix.WebClientWriteExample.Run();'")
            {
                WorkingDirectory = Part.FreshCopy("057_02HelloWebClient"),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process process = Process.Start(info))
            {
                process.StandardInput.Write("file://" + file + "\nNejaky text\n");
                process.StandardInput.Close();
                Assert.EndsWith("Text byl uspesne zapsan do file://" + file, process.StandardOutput.ReadLine());
                // Polls every 100 ms, at most 100 times (about 10 s), until the file holds the
                // written text, then kills the process.
                for (int i = 0; i < 100 && !(File.Exists(file) && File.ReadAllText(file) == "Nejaky text\n"); i++)
                    Thread.Sleep(100);
                process.Kill();
            }
            Assert.Equal("Nejaky text\n", File.ReadAllText(file));
        }

        [Fact]
        public void UriNobodyAnswers057GivesTheWebException()
        {
            // A connection to port 1 on loopback is expected to fail, so the program must print
            // the WebException.
            string printed = Part.Program("057_02HelloWebClient", "ZalvaTix", "http://127.0.0.1:1/\n");
            Assert.Contains("Pri stahovani souboru doslo k vyjimce : System.Net.WebException", printed);
        }

        [Fact]
        public void WebRequestAndHttpWebRequest058()
        {
            // The scheme is cut off because the program takes a bare address. The expected time is
            // the server's UTC Last-Modified value shown in local time.
            Assert.Equal(new[] { "Zadejte adresu pro HTTP pozadavek (napr. www.obritra.cz) : Last modified : " + new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc).ToLocalTime(), "Status code : OK" },
                Part.Lines(Part.Program("058_AlvaDex", "AlvaDex", server.Uri.Substring("http://".Length) + "\n")));
            Assert.EndsWith(LocalServer.Text, Part.Example(AlvaDex.SimpleRequest.Run, server.Uri + "\n").Trim());
            Assert.Contains("Last-Modified - Tue, 01 Dec 2026 10:00:00 GMT", Part.Example(AlvaDex.ResponseHeaders.Run, server.Uri + "\n"));
        }

        [Fact]
        public void PostAndAsynchronousRequest059()
        {
            string printed = Part.Program("059_Priklady", "TelraRia", server.Uri + "\njmeno=Jan&prijmeni=Novak\n");
            // The server must have received the POST body unchanged, and the program must print
            // the echoed body last.
            Assert.Equal("jmeno=Jan&prijmeni=Novak", server.Received);
            Assert.EndsWith("jmeno=Jan&prijmeni=Novak", printed.Trim());

            Assert.EndsWith(LocalServer.Text, Part.Example(TelraRia.AsyncRequest.Run, server.Uri + "\n", until: LocalServer.Text).Trim());
        }

        [Fact]
        public void NetworkCredentials059()
        {
            // The right credentials reach the page, and a wrong password ends in the denial
            // message.
            Assert.EndsWith("Tajna stranka", Part.Example(TelraRia.NetworkAuthentication.Run, server.Uri + "tajne\njan\nheslo\n").Trim());
            Assert.EndsWith("Pristup byl odepren !", Part.Example(TelraRia.NetworkAuthentication.Run, server.Uri + "tajne\njan\nspatne\n").Trim());
        }

        [Fact]
        public void DnsIPAddressUri060()
        {
            Assert.Equal("Zadejte IP adresu (napr. (203.0.113.10) : localhost", Part.Program("060_OBRITRA", "NorroTo", "127.0.0.1\n").Trim());
            Assert.StartsWith("Zadejte adresu cile (napr. www.magazine.example) : 127.0.0.1", Part.Example(NorroTo.DNSExample.ResolveExample, "localhost\n"));

            // A valid address prints its family, InterNetwork, then itself and True. The string
            // 127.0.0.x fails to parse and gets the format message.
            Assert.Equal(new[] { "Zadejte IP adresu (napr. (192.168.1.1.) : InterNetwork", "127.0.0.1", "True" }, Part.Lines(Part.Example(NorroTo.IPAddressExample.ParseExample, "127.0.0.1\n")));
            Assert.EndsWith("Zadana adresa nema spravny format", Part.Example(NorroTo.IPAddressExample.ParseExample, "127.0.0.x\n").Trim());
            Assert.Equal(new[] { "255.255.255.255", "127.0.0.1" }, Part.Lines(Part.Example(NorroTo.IPAddressExample.AddressExamples)));

            string[] uri = Part.Lines(Part.Example(NorroTo.UriExample.UseUri));
            // UriExample splits a fixed URI into its parts, and port 80 is the default for http,
            // hence True.
            Assert.Equal(new[] { "Dotazovaci retezec : ?param=true", "Schema URI : http", "DNS jmeno serveru : www.magazine.example", "Typ adresy v URI : Dns", "Absolutni cesta: /SomePage.aspx", "Port : 80", "Port je vychozi pro dane schema : True" }, uri);
            Assert.Equal("SomePage.aspx", Part.Example(NorroTo.UriExample.MakeRelativeExample).Trim());
            // UseBuilder prints the original URI and then one with the page changed and the query
            // kept.
            Assert.Equal(new[] { "http://www.magazine.example/SomePage.aspx?param=true", "http://www.magazine.example/AnotherPage.aspx?param=true" }, Part.Lines(Part.Example(NorroTo.UriExample.UseBuilder)));
        }
    }
}
