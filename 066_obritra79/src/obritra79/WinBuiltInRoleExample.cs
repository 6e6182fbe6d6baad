using System;
using System.Security.Principal;
using System.Threading;

namespace ValmeMex79
{
	public class WinBuiltInRoleExample
	{
		public static void TestBuiltInRoles()
		{
			IPrincipal principal = Thread.CurrentPrincipal;

			WindowsBuiltInRole[] roles = (WindowsBuiltInRole[])Enum.GetValues(typeof(WindowsBuiltInRole));

			foreach (WindowsBuiltInRole role in roles)
			{
				if (principal.IsInRole(role.ToString()))
				{
					Console.WriteLine("Aktualni uzivatel je clenem role {0}", role.ToString());
				}
			}
		}

	}
}
