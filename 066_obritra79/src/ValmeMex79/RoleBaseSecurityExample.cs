/*
 * Reports whether the current thread's Windows principal belongs to the built-in Administrator
 * role.
 */
using System;
using System.Security.Principal;
using System.Threading;

namespace ValmeMex79
{
	public class RoleBaseSecurityExample
	{

		public static void IsInRoleTest()
		{
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
			IPrincipal threadPrincipal = Thread.CurrentPrincipal;

			// The cast relies on the WindowsPrincipal policy set above; under another policy
			// Thread.CurrentPrincipal is not a WindowsPrincipal.
			bool isInRole = ((WindowsPrincipal)threadPrincipal).IsInRole(WindowsBuiltInRole.Administrator);

			if (isInRole)
			{
				Console.WriteLine("Uzivatel je obsazen v roli Administrator");
			}
			else
			{
				Console.WriteLine("Uzivatel neni obsazen v roli Administrator");
			}

		}
	}
}
