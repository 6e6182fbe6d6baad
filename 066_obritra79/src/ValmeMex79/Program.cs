/*
 * Main sets the Windows principal policy for the application domain, runs the administrator role
 * check and waits for input; IdentityInfo prints the current principal's authentication type,
 * authenticated flag and name.
 */
using System;
using System.Security.Principal;
using System.Threading;

namespace ValmeMex79
{
	class Program
	{
		static void Main(string[] args)
		{
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
			RoleBaseSecurityExample.IsInRoleTest();
			// Waits for Enter so the console output stays visible.
			Console.ReadLine();
		}
	}

	public static class IdentityInfo
	{
		public static void ShowIdentityInfo()
		{
			AppDomain.CurrentDomain.SetPrincipalPolicy(PrincipalPolicy.WindowsPrincipal);
			IPrincipal threadPrincipal = Thread.CurrentPrincipal;
			IIdentity windowsIdentity = threadPrincipal.Identity;

			Console.WriteLine(windowsIdentity.AuthenticationType);
			Console.WriteLine(windowsIdentity.IsAuthenticated);
			Console.WriteLine(windowsIdentity.Name);
		}
	}
}
