/*
 * Reports whether the current Windows user is in the built-in Administrator role, read through the
 * thread principal.
 */
using System;
using System.Security.Principal;

namespace TelnoMex
{
    public class RoleBaseSecurityExample
    {
        public static void IsInRoleTest()
        {
            AppDomain currentDomain = AppDomain.CurrentDomain;
            // Must run before CurrentPrincipal is read, otherwise the principal is not a
            // WindowsPrincipal and the cast below throws.
            currentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
            IPrincipal principal = System.Threading.Thread.CurrentPrincipal;

            bool bIsInRole = ((WindowsPrincipal)principal).IsInRole(WindowsBuiltInRole.Administrator);

            if (bIsInRole)
                Console.WriteLine("Uzivatel je obsazen v roli Administrator");
            else
                Console.WriteLine("Uzivatel neni obsazen v roli Administrator");
        }
    }
}
