using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using Xunit;

// The examples write to Console and to process-wide state (trace listeners, principals).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs the parts as their users do.</summary>
    static class Part
    {
        static readonly string TestsOutput = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// The output folder is bin/&lt;configuration&gt;/net48, so its parent's name is the
        /// configuration.
        /// </summary>
        static readonly string Configuration = new DirectoryInfo(TestsOutput).Parent.Name;
        /// <summary>
        /// Four levels up from net48, through configuration, bin and the tests folder, is the
        /// repository root.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(TestsOutput, "../../../.."));

        /// <summary>How the role examples answer "Administrator": Mono on Linux takes the members of the group root
        /// for the built-in Administrators.</summary>
        public static readonly string Administrator = Environment.UserName == "root" ? "je" : "neni";

        /// <summary>A new empty temporary folder.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "obritra-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A fresh temporary folder holding what the build ships for the part, copied as
        /// `cp -r` copies (a symbolic link stays a link).</summary>
        public static string FreshCopy(string part)
        {
            string folder = NewFolder();
            // The trailing "/." makes cp copy the folder's contents, hidden files included, rather
            // than the folder itself.
            Command("cp", "-r '" + Path.Combine(Root, part, "bin", Configuration, "net48") + "/.' '" + folder + "'");
            return folder;
        }

        /// <summary>Starts the part's program with mono in its output folder (a fresh copy unless given),
        /// gives it the input and returns what it printed (standard output, then standard error).</summary>
        public static string Program(string part, string exe, string input = "\n", int exitCode = 0, string folder = null, string environment = null)
        {
            // A fresh copy keeps files written by one run from reaching another.
            return Start("mono", exe + ".exe", input, exitCode, folder ?? FreshCopy(part), environment);
        }

        /// <summary>Calls a public example of a part in a process of its own, as the README shows:
        /// Mono's csharp with a reference to the part's assembly.</summary>
        public static string Call(string part, string assembly, string code, string input = "", string folder = null, string environment = null)
        {
            return Start("csharp", "-r:" + assembly + " -e '" + code + "'", input, 0, folder ?? FreshCopy(part), environment);
        }

        /// <summary>Runs a command of this machine in the given folder (the Root unless given).</summary>
        public static string Command(string program, string arguments, string input = "", string folder = null)
        {
            return Start(program, arguments, input, 0, folder ?? Root);
        }

        static string Start(string program, string arguments, string input, int exitCode, string folder, string environment = null)
        {
            var info = new ProcessStartInfo(program, arguments)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            if (environment != null)
                info.EnvironmentVariables[environment.Split('=')[0]] = environment.Substring(environment.IndexOf('=') + 1);
            using (Process process = Process.Start(info))
            {
                // Both streams are drained asynchronously before the input is written and the wait
                // begins. Otherwise a child filling one pipe could block while this side waits on
                // the other.
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                // The wait is 120000 ms, two minutes.
                if (!process.WaitForExit(120000))
                {
                    process.Kill();
                    throw new TimeoutException(program + " " + arguments + " did not end: " + output.Result);
                }
                // Standard output comes wholly before standard error, not interleaved.
                string printed = output.Result + error.Result;
                Assert.True(process.ExitCode == exitCode, "exit code " + process.ExitCode + ":\n" + printed);
                return printed;
            }
        }

        /// <summary>Calls an example in this process on a thread of its own, with the input on Console.In and
        /// the working folder given (a new empty one unless given); returns what it printed on Console.Out.
        /// With until, waits (at most 20 s) for that text from the threads the example leaves running.
        /// A reader given stands for the input.</summary>
        public static string Example(Action example, string input = "", string folder = null, string until = null, TextReader reader = null)
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            string oldFolder = Environment.CurrentDirectory;
            Exception failure = null;
            // Threads the example leaves running may write while ToString is polled below.
            Console.SetOut(TextWriter.Synchronized(output));
            Console.SetIn(reader ?? new StringReader(input));
            Environment.CurrentDirectory = folder ?? NewFolder();
            try
            {
                var thread = new Thread(() =>
                {
                    // The exception is kept and rethrown only after Console and the folder are
                    // restored.
                    try { example(); }
                    catch (Exception e) { failure = e; }
                });
                thread.Start();
                thread.Join();
                // Polls for at most 200 × 100 ms = 20 s.
                for (int i = 0; until != null && !output.ToString().Contains(until) && i < 200; i++)
                    Thread.Sleep(100);
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
                Environment.CurrentDirectory = oldFolder;
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return output.ToString();
        }

        /// <summary>Calls an example that finds its files by AppDomain.BaseDirectory + name, as in a program:
        /// in an application domain whose base is this output folder, ending with a separator.</summary>
        public static string InOutputFolder(CrossAppDomainDelegate example)
        {
            // Exactly one trailing separator, so BaseDirectory + name forms a valid path.
            var setup = new AppDomainSetup { ApplicationBase = TestsOutput.TrimEnd('/') + "/" };
            AppDomain domain = AppDomain.CreateDomain("output folder", null, setup);
            try
            {
                // DoCallBack takes no arguments and returns nothing, so the delegate and the
                // result pass through domain data.
                domain.SetData("example", example);
                domain.DoCallBack(RunCapturingOutput);
                return (string)domain.GetData("printed");
            }
            finally
            {
                // Unloading in finally drops the domain even when the example throws.
                AppDomain.Unload(domain);
            }
        }

        static void RunCapturingOutput()
        {
            var output = new StringWriter();
            // Console is static per application domain, so this redirects output only inside the
            // new domain.
            Console.SetOut(output);
            ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("example"))();
            AppDomain.CurrentDomain.SetData("printed", output.ToString());
        }

        /// <summary>The files that this process holds open, as Linux lists them.</summary>
        public static string OpenFiles()
        {
            return Command("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd");
        }

        /// <summary>Splits printed text into lines.</summary>
        public static string[] Lines(string printed)
        {
            // Carriage returns and trailing newlines are dropped, so there is no empty last
            // element. Empty text gives a single empty string.
            return printed.Replace("\r", "").TrimEnd('\n').Split('\n');
        }
    }
}
