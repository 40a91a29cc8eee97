using System.Collections.Generic;
using System.Linq;
using Talranor;

namespace Miroto.Diagnostics.Telemetry.Config
{
	/// <summary>
	/// Keeps the named telemetry flags of the process and whether each is on.
	/// </summary>
	public static class TelemetryConfigManager
	{
		static readonly Dictionary<string, TelemetryFlag> flags = new Dictionary<string, TelemetryFlag>();

		/// <summary>
		/// Registers a flag, or returns the one already registered under the name with its
		/// description updated and its state kept.
		/// </summary>
		public static TelemetryFlag RegisterFlag(string name, string displayName, string description, bool enabled = false)
		{
			lock (flags)
			{
				if (flags.TryGetValue(name, out TelemetryFlag flag))
				{
					flag.Update(name, displayName, description);
					return flag;
				}

				flag = new TelemetryFlag(name, displayName, description, enabled);
				flags.Add(name, flag);
				return flag;
			}
		}

		/// <summary>
		/// A snapshot of the registered flags, by name.
		/// </summary>
		public static TelemetryFlag[] GetFlagLists()
		{
			lock (flags)
				return flags.Values.OrderBy(flag => flag.Name).ToArray();
		}

		/// <summary>
		/// Switches a registered flag on or off; an unknown name is refused.
		/// </summary>
		public static TelemetryFlag SetFlag(string name, bool enable)
		{
			lock (flags)
			{
				if (name == null || !flags.TryGetValue(name, out TelemetryFlag flag))
					throw new HumanErrorException("Unknown telemetry flag: " + name);

				flag.SetEnabled(enable);
				return flag;
			}
		}
	}
}
