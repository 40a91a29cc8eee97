using System;
using Miroto.Diagnostics.Telemetry.Config;
using Talranor;
using Talranor.Actions;
using Talranor.Hosting;

namespace Miroto.Diagnostics.Telemetry
{
	/// <summary>
	/// Exposes console commands for controlling telemetry.
	/// </summary>
	public static class TelemetryConsole
	{
		static TelemetryConsole()
		{
		}

		/// <summary>
		/// Displays a list of the channels that are configured for telemetry and whether they are on or off.
		/// </summary>
		[ConsoleAction("Get telemetry flags")]
		public static void Get_TelemetryFlag(ConsoleResult result, string cmd, object[] args)
		{
			// The global switch is shown separately, since a flag marked ON has no effect while
			// telemetry is off overall.
			Debugging.WriteLine("Telemetry enabled by Apps configuration: " + (TelemetryServices.IsEnabled ? "ON" : "OFF"));
            Debugging.WriteLine();
            Debugging.WriteLine("NAME            STATUS  DESCRIPTION");

            foreach (var flag in TelemetryConfigManager.GetFlagLists())
				Debugging.WriteLine(flag.Name.PadRight(15) + " " + (flag.IsEnabled ? "ON      " : "OFF     ") + flag.Description);
		}

		/// <summary>
		/// Enables or disables a named telemetry flag.
		/// </summary>
		[ConsoleAction("Set telemetry flag")]
		public static void Set_TelemetryFlag(ConsoleResult result, string cmd, object[] args)
		{
			// Arguments beyond the second are ignored.
			if (args.Length < 2)
				throw new HumanErrorException("Expected [name] [on/off]");

			string name = args[0]?.ToString();
			// Casting to string throws InvalidCastException if the argument is not a string,
			// rather than the human error below. Matching ignores case, so "ON" and "Off" are
			// accepted.
			bool enable = "on".Equals((string)args[1], StringComparison.InvariantCultureIgnoreCase) ? true :
				"off".Equals((string)args[1], StringComparison.InvariantCultureIgnoreCase) ? false :
				throw new HumanErrorException("Expected on or off");

			// The message below is based on the returned flag's state, not just on the value that
			// was requested.
			var flag = TelemetryConfigManager.SetFlag(name, enable);

            if (flag.IsEnabled)
                Debugging.WriteLine("Telemetry flag " + flag.Name + " enabled");
            else
                Debugging.WriteLine("Telemetry flag " + flag.Name + " disabled");
		}
	}
}
