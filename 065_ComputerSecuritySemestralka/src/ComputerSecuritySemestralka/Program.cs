/*
 * Demonstrates .NET Framework code access security: demanding a permission, restricting the stack
 * with PermitOnly, building, demanding and asserting a permission set, and testing one permission
 * as a subset of another. Each demonstration catches SecurityException and prints a Czech message
 * instead of failing. Main calls only the permission-set demonstration.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Permissions;

namespace ValmeMex78
{
    /// <summary>
    /// The class-level Demand for the named "Execution" set means every caller of these members is
    /// checked for that set before the member runs.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "Execution")]
    public static class RequestingPermission
    {

        public static void DemandPermissions()
        {
            IsolatedStorageFilePermission perm = new 
                IsolatedStorageFilePermission(PermissionState.Unrestricted);
            try
            {
                // Demand walks the call stack, and if any caller lacks unrestricted isolated
                // storage access, the SecurityException is caught and reported; otherwise nothing
                // is printed.
                perm.Demand();
            }
            catch (SecurityException)
            {
                Console.WriteLine("Opravneni pro izol. uloziste " + 
                    "nebylo udeleno"); 
            }
        }
    }

    public static class PermitOnlyExample
    {
        public static void TestPermitOnly ()
        {
        // permit access only to the OS environment variable
        EnvironmentPermission perm = new 
            EnvironmentPermission(EnvironmentPermissionAccess.AllAccess, 
                "OS" );
        // From here until RevertPermitOnly, any demand that needs more than access to the OS
        // variable fails, which is why the TEMP and file accesses below are expected to throw.
        perm.PermitOnly();
        // now the OS variable can be accessed
        string var = Environment.GetEnvironmentVariable("OS"); 
        Console.WriteLine(var);
        try
        {
            // accessing TEMP environment is denied
            var = Environment.GetEnvironmentVariable("TEMP");
            Console.WriteLine(var); 
        }
        catch (SecurityException)
        {
            Console.WriteLine("Pristup k promenne prostredi byl " + "odepren"); 
        }
        Stream st = null;
        try
        {
            // Only SecurityException is caught here, so other failures of File.Open propagate out
            // of the method.
            st = File.Open ("C:/file.txt", FileMode.Open); 
        }
        catch (SecurityException)
        {
            Console.WriteLine("Pristup k souboru byl odepren"); 
        }
        finally {
            // The stream is closed only if the open actually succeeded.
            if (st != null) st.Close(); 
        }
        // This lifts the PermitOnly restriction set above, so the following TEMP read is checked
        // against normal grants again.
        CodeAccessPermission.RevertPermitOnly();
        try
        {
            // the restriction is lifted, TEMP can be accessed again
            var = Environment.GetEnvironmentVariable("TEMP");
            Console.WriteLine(var); 
        }
        catch (SecurityException)
        {
            Console.WriteLine("Pristup byl odepren");
        } 
    }
    }

    public static class PermissionSetExample 
    {
        public static void MakePermissionSet() 
        {
            PermissionSet set = new PermissionSet(null);
            set.AddPermission(new RegistryPermission(PermissionState.Unrestricted));
            set.AddPermission(new FileIOPermission(FileIOPermissionAccess.Write, "C:/file.txt"));
            set.AddPermission(new ReflectionPermission(ReflectionPermissionFlag.AllFlags));
            // Three permissions were added, so this prints 3, and the second print prints 2.
            Console.WriteLine("Pocet opravneni v sade : {0}", set.Count);
            try
            {
                // The demand fails if any one of the three permissions is not granted to every
                // caller on the stack.
                set.Demand();
            }
            catch (SecurityException)
            {
                Console.WriteLine(
                    "Nepodarilo se vyzadat nejake opravneni v sade"); 
            }
            set.RemovePermission(typeof(FileIOPermission));
            Console.WriteLine("Pocet opravneni v sade : {0}", set.Count); 
            set.Assert();
            // The assert is reverted immediately, so it covers no work in between.
            CodeAccessPermission.RevertAssert(); 
        } 
    }

    public class SubSetExample {

        public static void TestSubSet() {
        FileIOPermission perm1 = new 
        FileIOPermission(FileIOPermissionAccess.AllAccess, 
            "C:\\");
        FileIOPermission perm2 = new FileIOPermission(
            FileIOPermissionAccess.Read, "C:\\Temp");
        // Access to C:\ also covers its subdirectories, so read access on C:\Temp falls inside it
        // and the first message is printed.
        if (perm2.IsSubsetOf(perm1)) 
            Console.WriteLine("Opravneni perm2 JE podmnozinou " + 
                "perm1"); 
        else Console.WriteLine("Opravneni perm2 NENI podmnozinou " + 
            "perm1"); 
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            PermissionSetExample.MakePermissionSet();
        }
    } 
}
