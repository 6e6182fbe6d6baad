/*
 * Lists every built-in Windows role that the current thread's principal belongs to.
 */
using System;
using System.Security.Principal;
using System.Threading;

namespace ValmeMex79
{
	public class WinBuiltInRoleExample
	{
		public static void TestBuiltInRoles()
		{
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
			IPrincipal principal = Thread.CurrentPrincipal;

			// Enum.GetValues yields each WindowsBuiltInRole value, such as Administrator or User,
			// and the loop prints only the roles the principal is a member of.
			WindowsBuiltInRole[] roles = (WindowsBuiltInRole[])Enum.GetValues(typeof(WindowsBuiltInRole));

			foreach (WindowsBuiltInRole role in roles)
			{
				if (((WindowsPrincipal)principal).IsInRole(role))
				{
					Console.WriteLine("Aktualni uzivatel je clenem role {0}", role.ToString());
				}
			}
		}

	}
}
