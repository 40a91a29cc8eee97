using System.Xml;
using System.Configuration;
using System.Globalization;
using Talranor.Hosting;

namespace Talranor.Configuration
{
	/// <summary>
	/// Base-class used by custom configuration sections that are part of the standard
	/// ASP.NET App.config file structure.
	/// </summary>
	public class ConfigurationBase
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public ConfigurationBase()
		{
		}

		/// <summary>
		/// A reusable method to get configuration data from the System.Configuration.ConfigurationManager.
		/// This method can be used by implementing classes to make their configuration set static.
		/// </summary>
		/// <param name="throwOnError">Throw an exception if the requested configuration is not available</param>
		/// <param name="sectionName">The xml node containing the configuation data</param>
		/// <returns>The configuration object</returns>
		protected static object GetConfig(bool throwOnError, string sectionName)
		{
			// Returns null when the section is absent and throwOnError is false, so callers must
			// check for null.
			object config = ConfigurationManager.GetSection(sectionName);
			if (config == null)
			{
				if (throwOnError)
					throw new ConfigurationErrorsException("The '" + sectionName + "' configuration node has not been defined.");
				else
					return null;
			}
			else
				return config;
		}

		/// <summary>
		/// Reads the value of an attribute that the App.config configuration file MUST define. Throws
		/// a ConfigurationErrorsException if the attribute is not defined.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <returns>the attribute-value</returns>
		protected string ReadRequiredAttribute(XmlNode section, string name)
		{
			// An attribute that is present with an empty value returns "" and does not count as
			// missing.
			XmlAttribute a = section.Attributes[name];
			if (a == null)
				throw new ConfigurationErrorsException("The files configuration does not define the required '" + name + "' attribute.");
			return a.Value;
		}

		/// <summary>
		/// Reads the value of an attribute that the App.config configuration file MUST define. Throws
		/// a ConfigurationErrorsException if the attribute is not defined.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <returns>the attribute-value</returns>
		protected int ReadRequiredAttributeInt(XmlNode section, string name)
		{
			// Parses with the current culture; a non-integer value throws FormatException and an
			// out-of-range value throws OverflowException.
			return int.Parse(ReadRequiredAttribute(section, name));
		}

		/// <summary>
		/// Attempts to read a collection of nodes from the config file. The 'name' should be
		/// specified according to the "System.Xml.XmlNode.SelectNodes" XPath support.
		/// </summary>
		/// <param name="section">The start node. The XPath should be specified in the 'name' argument.</param>
		/// <param name="name">The XPath to use when selecting the child nodes of the 'section' parameter.</param>
		/// <returns>the selected nodes</returns>
		protected XmlNodeList ReadOptionalNodes(XmlNode section, string name)
		{
			// When nothing matches, this returns an empty list, not null.
			return section.SelectNodes(name);
		}

		/// <summary>
		/// Returns the child-node of the specified parent node with the specified name, or throws a
		/// ConfigurationErrorsException exception if no child-node with the specified name exists.
		/// </summary>
		/// <param name="section">The XML node with child nodes in the App.config file.</param>
		/// <param name="name">The name of the child node whose value to return.</param>
		/// <returns>the node with the specified name</returns>
		protected XmlNode ReadRequiredNode(XmlNode section, string name)
		{
			// The indexer returns the first child element with this name; later elements with the
			// same name are ignored.
			XmlNode n = section[name];
			if (n == null)
				throw new ConfigurationErrorsException("The files node configuration does not define the required '" + name + "' node.");
			return n;
		}

		/// <summary>
		/// Reads the value of an optional XML attribute in the App.config file.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <returns>the default value if the attribute is not defined.</returns>
		protected int ReadOptionalAttributeInt(XmlNode section, string name, int defaultValue)
		{
			// A null section yields the default, so callers can pass an optional node straight
			// through.
			if (section == null)
				return defaultValue;

			XmlAttribute a = section.Attributes[name];
			// XmlConvert uses the culture-independent XML Schema format, so "1,000" throws while
			// "-5" parses.
			if (a == null)
				return defaultValue;
			else
				return XmlConvert.ToInt32(a.Value);
		}

		/// <summary>
		/// Reads the BOOL value of an optional XML attribute in the App.config file.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <returns>the default value if the attribute is not defined.</returns>
		protected bool ReadOptionalAttributeBool(XmlNode section, string name, bool defaultValue)
		{
			if (section == null)
				return defaultValue;

			XmlAttribute a = section.Attributes[name];
			// XmlConvert.ToBoolean accepts only "true", "false", "1" and "0", with surrounding
			// whitespace; "True" throws FormatException.
			if (a == null)
				return defaultValue;
			else
				return XmlConvert.ToBoolean(a.Value);
		}

		/// <summary>
		/// Reads the value of an optional XML attribute in the App.config file.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <returns>the default value if the attribute is not defined.</returns>
		protected double ReadOptionalAttributeDouble(XmlNode section, string name, double defaultValue)
		{
			// Parsed with the invariant culture, so "1.5" means one and a half on every machine
			// locale.
			XmlAttribute a = section.Attributes[name];
			if (a == null)
				return defaultValue;
			else
				return double.Parse(a.Value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads the value of an optional XML attribute in the App.config file.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <param name="defaultValue">the default value if the attribute is not defined.</param>
		protected string ReadOptionalAttribute(XmlNode section, string name, string defaultValue)
		{
			if (section == null)
				return defaultValue;

			XmlAttribute a = section.Attributes[name];
			if (a == null)
				return defaultValue;
			else
				return a.Value;
		}

		/// <summary>
		/// Reads the value of an optional XML attribute in the App.config file.
		/// </summary>
		/// <param name="section">The XML node with attributes in the App.config file.</param>
		/// <param name="name">The name of the attribute whose value to return.</param>
		/// <returns>null if the attribute is not defined.</returns>
		protected string ReadOptionalAttribute(XmlNode section, string name)
		{
			// A missing attribute gives null.
			return ReadOptionalAttribute(section, name, null);
		}


		/// <summary>
		/// Returns the application-name following the specified precedence:
		/// <list type="1">
		/// <item><description>if an 'application' attribute exists in the 'section' - return it</description></item>
		/// <item><description>if <see cref="HostEnvironment.ApplicationName"/> is defined return it</description></item>
		/// <item><description>if an 'defaultName' is defined return it</description></item>
		/// </list>
		/// Returns <code>null</code> if all else fails.
		/// </summary>
		/// <param name="section"></param>
		/// <param name="defaultName"></param>
		/// <returns></returns>
		public static string GetApplicationName(XmlNode section, string defaultName)
		{
			// Precedence is the section's 'application' attribute, then the host application name,
			// then defaultName. The result is null only when all three are null.
			string a = XmlHelper.ReadOptionalAttribute(section, "application");
			if (a == null)
				a = HostEnvironment.ApplicationName;

			if (a == null)
				a = XmlHelper.ReadOptionalAttribute(section, "application");

			if (a == null)
				a = defaultName;

			return a;
		}
	}
}
