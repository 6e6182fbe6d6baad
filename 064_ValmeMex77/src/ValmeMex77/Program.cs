/*
 * Demonstrates .NET code access security by denying, asserting and demanding file and environment
 * permissions and reporting whether the guarded operations succeed. Main runs the declarative deny
 * test and then the PATH demand test, and waits for Enter so the output stays visible. A Deny or
 * Assert affects demands made by anything called from the frame that installed it, and a revert
 * undoes it only for that frame.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;

namespace ValmeMex77
{
    class Program
    {
        static void Main(string[] args)
        {
            DeclarativeExample.TestDeclarativeDeny();
            DemandExample.TestDemand();
            Console.ReadLine();
        }
    }

    public class DenyExample
    {
        public static void TestDeny()
        {
            string path = @"C:\file.dll";
            // Write access to this path is refused to everything called from here, so the first
            // StreamWriter constructor's demand throws SecurityException.
            FileIOPermission iOPermission =
                new FileIOPermission(FileIOPermissionAccess.Write, path);

            // iOPermission neni vyzadovano kodem
            iOPermission.Deny();

            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path);
            }
            catch (SecurityException ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
            // Zpusobi, ze plati povoleni zapisovat na discich
            CodeAccessPermission.RevertDeny();
            // Once the deny is reverted, this second open depends only on the permissions the code
            // otherwise holds.
            try
            {
                sw = new StreamWriter(path);
            }
            catch (SecurityException ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }

        }
    }

    public class DeclarativeExample
    {
        /// <summary>
        /// Deklarativní Deny
        /// </summary>
        [FileIOPermission(SecurityAction.Deny, AllLocalFiles = FileIOPermissionAccess.AllAccess)]
        public static void TestDeclarativeDeny()
        {
            // The attribute denies all access to all local files while this method runs, so the
            // open is expected to throw and print the message.
            string path = @"C:\file.dll";
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(path);
            }
            catch (SecurityException)
            {
                Console.WriteLine("Kod nema opravneni pro pristup k soubouru");
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
        }

        /// <summary>
        /// Deklativní demand selže, protože je odmítnuto FileIOPermission
        /// </summary>
        public static void TestDeclarativeDemand()
        {
            FileIOPermission iOPerm =
                new FileIOPermission(PermissionState.Unrestricted);
            // DoFilePermDemand's attribute demand walks up to this frame, hits the deny and throws
            // SecurityException, which is not caught here.
            iOPerm.Deny();
            DoFilePermDemand();
        }

        [FileIOPermission(SecurityAction.Demand, PathDiscovery = @"C:/")]
        private static void DoFilePermDemand()
        {
            // Reached only when path discovery on C:/ passes for every caller on the stack.
            Console.WriteLine("Pristup k disku z byl overen");
        }

    }

    public class AssertExample
    {
        public static void TestAssert()
        {
            FileIOPermission iOPerm = new FileIOPermission(FileIOPermissionAccess.AllAccess, "C:/file.txt");
            // The write in WriteMessage then succeeds only because its own Assert stops the stack
            // walk before reaching this frame.
            iOPerm.Deny();
            FileWriter fileWriter = new FileWriter();
            fileWriter.WriteMessage();
        }

    }

    public class FileWriter
    {
        // Metoda vyzaduje pristup k souboru
        public void WriteMessage()
        {
            StreamWriter sw = null;
            FileIOPermission iOPerm = new FileIOPermission(FileIOPermissionAccess.AllAccess, "C:/file.txt");
            // The Assert has to come before the StreamWriter is created so the constructor's
            // demand is satisfied at this frame.
            iOPerm.Assert();
            try
            {
                sw = new StreamWriter("C:/file.txt");
                sw.WriteLine("Nejaka zprava..");
            }
            finally
            {
                if (sw != null)
                    sw.Close();
            }
            CodeAccessPermission.RevertAssert();
        }

    }

    public class DemandExample
    {
        public static void TestDemand()
        {
            IPermission envPerm = new EnvironmentPermission(
                EnvironmentPermissionAccess.Read, "PATH");
            try
            {
                // Every caller on the stack is checked for read access to PATH, and a failure is
                // reported rather than rethrown.
                envPerm.Demand();
                Console.WriteLine("Kod MA opravneni pro pristup k promenne prostredi PATH");
            }
            catch (SecurityException)
            {
                Console.WriteLine("Kod NEMA opravneni pro pristup k promenne prostredi PATH");
            }
        }
    }
}
