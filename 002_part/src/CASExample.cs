/*
 * Checks whether calling code holds full file access to one fixed path, then prints a granted or
 * denied message.
 */
using System;
using System.Security;
using System.Security.Permissions;


namespace TelnoMex
{
    public class CASExample
    {
        public static void DemandFilePermission()
        {
            FileIOPermission ioPerm = new FileIOPermission(FileIOPermissionAccess.AllAccess, @"C:/file.dll");

            try
            {
                // Demand walks the call stack and throws SecurityException if any caller lacks
                // this permission.
                ioPerm.Demand();
                Console.WriteLine("Pristup k souboru byl povolen! Aplikace ma dostatecna prava");
            }
            catch (SecurityException ex)
            {
                Console.WriteLine("Pristup k souboru byl odepren! Aplikace nema dostatecna opravneni");
            }
        }
    }
}
