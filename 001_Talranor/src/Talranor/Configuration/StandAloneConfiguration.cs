using System.Collections;
using System.Xml;
using System.IO;

namespace Talranor.Configuration
{
	/// <summary>
	/// Values come from a fixed XML file, and the file's existence alone switches stand-alone mode
	/// on.
	/// </summary>
	public sealed class StandAloneConfiguration
	{
		private const string Filename = @"C:\Talranor Stand-alone Installation.xml";

		private static bool isStandAlone;
		private StandAloneConfiguration()
		{}

		private static Hashtable values;

		static StandAloneConfiguration() 
		{
			values = new Hashtable();
			isStandAlone = File.Exists(Filename);
			if (isStandAlone)
			{
				XmlDocument doc = new XmlDocument();
				// A malformed file throws here, which makes every use of this type fail with
				// TypeInitializationException.
				doc.Load(Filename);

				foreach (XmlNode thisnode in doc.DocumentElement.ChildNodes)
				{
					// Keys are child element names. A repeated name keeps the last value, and
					// InnerText flattens nested elements.
					values[thisnode.Name] = thisnode.InnerText;
				}
			}		
		}

		public static bool IsActive
		{
			get
			{
				return isStandAlone;
			}
		}

		/// <summary>
		/// Replaces the setting with the one in the standalone config.
		/// <seealso cref="IsActive"/> and <seealso cref="Get"/> can be used when reading setting with different types and intentions.
		/// </summary>
		/// <param name="name">A valid setting name defined in the standalone config file.</param>
		/// <param name="standardSetting">The default setting if the one in the file is null or does not exist.</param>
		/// <returns></returns>
		public static string Replace(string name, string standardSetting) 
		{			
			string order = Get(name);
			if (order == null)
			{
				return standardSetting;
			}
			else 
			{
				return order;
			}
		}

		/// <summary>
		/// Retrieves a setting from the standalone configuration.
		/// <seealso cref="IsActive">can be used for checking if a standalone config is active</seealso>
		/// </summary>
		/// <param name="name">A valid setting name defined in the standalone config file.</param>
		/// <returns></returns>
		public static string Get(string name) 
		{			
			// Names that are not present give null.
			return values[name] as string;
		}
	}
}
