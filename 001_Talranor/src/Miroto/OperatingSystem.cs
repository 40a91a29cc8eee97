/*
 * Fixed platform checks: IsWindows always returns true, and IsLinux always returns false.
 */
using System;

namespace Miroto
{
	public abstract class OperatingSystem
	{
        public static bool IsWindows()
        {
            return true;
        }

        public static bool IsLinux()
        {
            return false;
        }
    }
}
