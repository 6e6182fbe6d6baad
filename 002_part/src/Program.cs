/*
 * Runs the administrator role check, then waits for Enter before exiting.
 */
using System;

namespace TelnoMex
{
    class Program
    {
        static void Main(string[] args)
        {
            RoleBaseSecurityExample.IsInRoleTest();
            Console.ReadLine();
        }
    }
}
