/*
 * Runs the threading, diagnostics and security parts in three ways: as whole programs, by calling
 * one method, or through Part.Call with a C# snippet and optional environment variables. Examples
 * that show a message box would otherwise block, so CloseTheBoxAfter starts a background thread
 * that closes the first open form after a delay. MONO_TRACE_LISTENER and MONO_EVENTLOG_TYPE send
 * Mono's trace and event-log output to the console or to a fresh folder that the test reads back.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Threads with message boxes, Debug and Trace, trace switches, code access and role-based security.</summary>
    public class DiagnosticsSecurityTests
    {
        /// <summary>Closes the message box that the example shows, as its user would, once it has stood for a while.</summary>
        static void CloseTheBoxAfter(int milliseconds)
        {
            // The thread is a background thread, so it cannot keep the test process alive if it is
            // still waiting.
            new Thread(() =>
            {
                Thread.Sleep(milliseconds);
                // After the delay it polls every 100 ms, up to 300 times (about 30 seconds), until
                // a form is open.
                for (int i = 0; i < 300 && Application.OpenForms.Count == 0; i++)
                    Thread.Sleep(100);
                Form box = Application.OpenForms[0];
                // Close goes through Invoke because a form must be closed on the thread that owns
                // it.
                box.Invoke(new MethodInvoker(box.Close));
            }) { IsBackground = true }.Start();
        }

        [Fact]
        public void ThreadSynchronization040()
        {
            Assert.Equal("Hotovo", Part.Program("040_part", "CalveLia0").Trim());
            Assert.Equal("Hotovo", Part.Example(CalveLia0.SynchronizingExam.Run).Trim());
            // the checker thread is aborted at any point: after each run the lock is free again
            string volno = Part.Call("040_part", "CalveLia0.exe", "int volno = 0; for (int i = 0; i < 20 && volno == i; i++) { CalveLia0.SynchronizingExam.Run(); " +
                "if (System.Threading.Monitor.TryEnter(typeof(CalveLia0.SynchronizingExam), 1000)) { System.Threading.Monitor.Exit(typeof(CalveLia0.SynchronizingExam)); volno++; } } " +
                "Console.WriteLine(volno); Environment.Exit(0);");
            // The snippet counts the runs after which the type's monitor could be entered within
            // one second, and it stops at the first failure, so 20 means the lock was free after
            // all twenty runs.
            Assert.Equal("20", Part.Lines(volno).Last());
            Assert.Equal("Konecna hodnota je 10", Part.Example(CalveLia0.InterlockedExam.Run).Trim());
            // The race produces a different final value from run to run, so only the prefix is
            // checked.
            string race = Part.Lines(Part.Example(CalveLia0.DataRaceExam.Run)).Last();
            Assert.StartsWith("Konecna hodnota instancniho dat. clenu je ", race);
        }

        [Fact]
        public void JoiningThreads040BeforeTheMessageBox()
        {
            // With a delay of 0 the box is closed as soon as it appears, and the joined threads
            // have printed all 1000 lines before it.
            CloseTheBoxAfter(0);
            string[] joined = Part.Lines(Part.Example(CalveLia0.ThreadsJoiningExam.RunExamWithJoining));
            Assert.Equal(1000, joined.Length);
            Assert.Equal("Vystup vlakna Druhe vlakno : 999", joined[999]);

            CloseTheBoxAfter(0);
            // Without joining, the threads may still be printing while the box stands, so output
            // is collected until the second thread's last line.
            string notJoined = Part.Example(CalveLia0.ThreadsJoiningExam.RunExamWithoutJoining, until: "Druhe vlakno : 999");
            Assert.Equal(1000, Part.Lines(notJoined).Length);
        }

        [Fact]
        public void ThreadPoolAndBackgroundThread042()
        {
            string[] info = Part.Lines(Part.Program("042_Lab8", "CalveLia2"));
            Assert.Equal("Metoda ThreadMethod byla zavolana.", info[0]);
            // The number of free pool threads varies, so only the prefix is compared.
            Assert.StartsWith("Pocet volnych vlaken : ", info[1]);
            Assert.Equal("Cinnost hlavniho vlakna skoncila", info[3]);

            Assert.Equal(new[] { "Metoda ThreadMethod byla zavolana s daty : At zije ThreadPool :-)", "Hlavni vlakno konci svou cinnost" },
                Part.Lines(Part.Example(CalveLia2.ThreadPoolExample.Run)));

            // the background thread writes while the box stands, and goes on after it is closed
            CloseTheBoxAfter(1000);
            // The box stands for a second while the daemon thread prints, and collection stops at
            // y, so Range('a', 25) expects the letters a to y.
            string[] daemon = Part.Lines(Part.Example(CalveLia2.BackgroundThreads.Run, until: "DaemonMethod : y"));
            Assert.Equal(Enumerable.Range('a', 25).Select(c => "DaemonMethod : " + (char)c), daemon);
        }

        [Fact]
        public void DebugListener060()
        {
            // For input 5 the captured output is only the prompt, so the Debug messages do not
            // reach it.
            Assert.Equal("Zadejte cislo : ", Part.Example(NorroTo.DebugExample.RunWriting, "5\n"));
            // The input pet is not a number and ends in a FormatException that leaves the example.
            Assert.Throws<FormatException>(() => Part.Example(NorroTo.DebugExample.RunWriting, "pet\n"));
        }

        [Fact]
        public void DebugWritingToConsoleAndFile061()
        {
            string folder = Part.FreshCopy("061_Diagnostika");
            string[] expected = { "Zadejte cislo : Debugovaci zprava", "    Nactene cislo je mensi nez 10", "Druha debugovaci zprava" };
            // Input 5 is below 10, so the indented message appears, and debug.txt must repeat the
            // same lines.
            Assert.Equal(expected, Part.Lines(Part.Program("061_Diagnostika", "GalvoTro", "5\n", folder: folder)));
            // The file's first line differs from the console's because the console line also holds
            // the prompt, so Skip(1) compares only the rest.
            Assert.Equal(expected.Skip(1), File.ReadAllLines(Path.Combine(folder, "debug.txt")).Skip(1));
            // Input 50 is not below 10, so the indented line is absent.
            Assert.Equal(new[] { "Zadejte cislo : Debugovaci zprava", "Druha debugovaci zprava" }, Part.Lines(Part.Program("061_Diagnostika", "GalvoTro", "50\n")));
            // the console that the listener wrote to stays open for the program
            string redirected = Part.Call("061_Diagnostika", "GalvoTro.exe", "var konzole = Console.Out; var vystup = new System.IO.StringWriter(); Console.SetOut(vystup); " +
                "GalvoTro.DebugExample.RunWriting(); Console.WriteLine(\"Konec\"); konzole.Write(vystup);", "50\n");
            // Carriage returns are removed, so the check holds with either line ending.
            Assert.EndsWith("Druha debugovaci zprava\nKonec", redirected.Replace("\r", "").Trim());
        }

        [Fact]
        public void DebugAssertAndFail061()
        {
            // Mono's default listener reports a failed assertion where MONO_TRACE_LISTENER points it
            string failed = Part.Call("061_Diagnostika", "GalvoTro.exe", "GalvoTro.DebugExample.RunAsserting();", "50\n", environment: "MONO_TRACE_LISTENER=Console.Out");
            // Input 50 fails the assertion, so its message reaches the console, while input 5
            // passes and prints nothing of it.
            Assert.Contains("Nactene cislo je vetsi nez 10", failed);
            string passed = Part.Call("061_Diagnostika", "GalvoTro.exe", "GalvoTro.DebugExample.RunAsserting();", "5\n", environment: "MONO_TRACE_LISTENER=Console.Out");
            Assert.DoesNotContain("Nactene cislo", passed);

            string folder = Part.FreshCopy("061_Diagnostika");
            Part.Call("061_Diagnostika", "GalvoTro.exe", "GalvoTro.DebugExample.UseDefaultListener();", folder: folder);
            // On Unix the backslash is not a separator, so C:\debug.txt is a single file name
            // inside the folder.
            Assert.StartsWith("Fail: Zprava o selhani !", File.ReadAllText(Path.Combine(folder, @"C:\debug.txt")));
        }

        [Fact]
        public void TraceWriting061()
        {
            // Input 150 exceeds 100, so the third message appears, and the second message is
            // indented by ten spaces.
            Assert.Equal(new[] { "Trasovaci zprava", "          Druha trasovaci zprava", "Nactene cislo je vetsi nez 100" },
                Part.Lines(Part.Call("061_Diagnostika", "GalvoTro.exe", "GalvoTro.TraceExample.RunWriting();", "150\n")));
        }

        [Fact]
        public void TraceToEventLog061()
        {
            string log = Part.NewFolder();
            Part.Call("061_Diagnostika", "GalvoTro.exe", "GalvoTro.TraceExample.RunWritingToEventLog();", environment: "MONO_EVENTLOG_TYPE=local:" + log);
            // Single requires exactly one file in the Application log folder, so the example
            // writes exactly one entry.
            string entry = File.ReadAllText(Directory.GetFiles(Path.Combine(log, "Application")).Single());
            Assert.Contains("Source: ValmeMex", entry);
            Assert.Contains("Trasovaci zprava..", entry);
        }

        [Fact]
        public void TraceSwitches062FromTheConfiguration()
        {
            // Only the messages whose levels the configured switches allow are printed, in this
            // order.
            Assert.Equal(new[] { "Prvni trasovaci zprava..", "Zprava o chybe..", "Varovani.." }, Part.Lines(Part.Program("062_ValmeMexHT3", "GarneLin")));

            string options = Part.Example(GarneLin.TraceOptionsExample.WriteSomeTraceInfo);
            // Each trace line has the form level, event id 0 and message.
            Assert.Contains("Information: 0 : Info", options);
            Assert.Contains("Warning: 0 : Warning", options);
            Assert.Contains("Error: 0 : Error", options);
        }

        [Fact]
        public void TraceToEventLog062()
        {
            string log = Part.NewFolder();
            // This example runs inside the test process, so the variable and the listener named
            // ValmeMex are removed in finally, and later tests see neither.
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + log);
            try { GarneLin.TraceToEventLog.RunWritingToEventLog(); }
            finally
            {
                System.Diagnostics.Trace.Listeners.Remove("ValmeMex");
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
            Assert.Contains("Trasovaci zprava..", File.ReadAllText(Directory.GetFiles(Path.Combine(log, "Application")).Single()));
        }

        [Fact]
        public void CodeAccessSecurity064()
        {
            string folder = Part.FreshCopy("064_ValmeMex77");
            Assert.Equal("Kod MA opravneni pro pristup k promenne prostredi PATH", Part.Program("064_ValmeMex77", "ValmeMex77", folder: folder).Trim());
            // Mono enforces no Deny: the declarative example writes its file
            Assert.True(File.Exists(Path.Combine(folder, @"C:\file.dll")));
        }

        [Fact]
        public void RequestingPermission065()
        {
            // Demanding the permissions prints nothing, so the captured output is the empty
            // string.
            Assert.Equal("", Part.Example(ValmeMex78.RequestingPermission.DemandPermissions));
        }

        [Fact]
        public void RoleBasedSecurity066()
        {
            Assert.Equal("Uzivatel " + Part.Administrator + " obsazen v roli Administrator", Part.Program("066_obritra79", "ValmeMex79").Trim());
            // When Part.Administrator is je, the role message is expected; otherwise nothing is
            // printed.
            Assert.Equal(Part.Administrator == "je" ? "Aktualni uzivatel je clenem role Administrator" : "",
                Part.Call("066_obritra79", "ValmeMex79.exe", "ValmeMex79.WinBuiltInRoleExample.TestBuiltInRoles();").Trim());
            // The expected lines are the authentication type POSIX, True for authenticated, and
            // the current user name.
            Assert.Equal(new[] { "POSIX", "True", Environment.UserName }, Part.Lines(Part.Call("066_obritra79", "ValmeMex79.exe", "ValmeMex79.IdentityInfo.ShowIdentityInfo();")));
            string[] identity = Part.Lines(Part.Example(ValmeMex79.WindowsIdentityExample.UseWinIdentity));
            Assert.Equal(new[] { "Je host? False", "Je anonymni? False" }, new[] { identity[0], identity[2] });
            Assert.StartsWith("Token : ", identity[3]);
        }
    }
}
