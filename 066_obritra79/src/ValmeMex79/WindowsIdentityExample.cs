/*
 * Prints the guest, system and anonymous flags and the token handle of the current Windows
 * identity, then disposes it.
 */
using System;
using System.Security.Principal;

namespace ValmeMex79
{
	public class WindowsIdentityExample
	{
		public static void UseWinIdentity()
		{
			WindowsIdentity currentUser = WindowsIdentity.GetCurrent();

			Console.WriteLine("Je host? {0}", currentUser.IsGuest);
			Console.WriteLine("Je system? {0}", currentUser.IsSystem);
			Console.WriteLine("Je anonymni? {0}", currentUser.IsAnonymous);
			Console.WriteLine("Token : {0}", currentUser.Token);
			// Token is read before this call because disposing the identity releases its token
			// handle.
			currentUser.Dispose();

		}
	}
}
