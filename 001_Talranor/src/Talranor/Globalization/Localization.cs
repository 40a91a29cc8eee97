using System.Collections.Generic;

namespace Talranor.Globalization
{
	/// <summary>
	/// The texts of the system, found by their names.
	/// </summary>
	public static class Localization
	{
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>
		{
			{ "well-known/datetime-parse-failed", "Värdet i fältet {0} är inte ett giltigt datum." },
			{ "well-known/int-parse-failed", "Värdet i fältet {0} är inte ett giltigt heltal." }
		};

		/// <summary>
		/// The text with the given name; an unknown name is given back as it is.
		/// </summary>
		public static string GetString(string systemStringName)
		{
			return strings.TryGetValue(systemStringName, out string value) ? value : systemStringName;
		}
	}
}
