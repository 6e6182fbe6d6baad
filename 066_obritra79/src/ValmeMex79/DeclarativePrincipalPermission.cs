/*
 * Guards two methods with declarative PrincipalPermission demands checked against
 * Thread.CurrentPrincipal, calls them in turn, and prints the message of any SecurityException
 * thrown by a failed demand.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace ValmeMex79
{
	public class DeclarativePrincipalPermission
	{
		public static void UseMethods()
		{
			try
			{
				MethodForAdministrators();
				// This call runs only if the administrators demand passed, because a failed first
				// demand jumps straight to the catch.
				MethodForBob();
			}
			catch (SecurityException ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		[PrincipalPermission(SecurityAction.Demand, Role = @"BUILTIN\Administrators")]
		public static void MethodForAdministrators()
		{
			string userName = Thread.CurrentPrincipal.Identity.Name;

			Console.WriteLine("Uzivatel {0} je clenem skupiny Administrators", userName);
		}

		[PrincipalPermission(SecurityAction.Demand, Name = "PC\\Bob")]
		public static void MethodForBob()
		{
			Console.WriteLine("Aktualni uzivatel je Bob");
		}
	}
}
