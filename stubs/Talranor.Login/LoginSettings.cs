// Part of the sign-in stand-in (see LoginSecurityProvider.cs): the users it signs in.
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Talranor.Hosting;

namespace Talranor.Login
{
	/// <summary>
	/// The settings file Talranor.Login.xml: the federation and the users with their password
	/// hashes (made by <see cref="Talranor.Security.PasswordHash.Create"/>) and permissions. It is
	/// read from the host's configuration folder, else from beside this assembly.
	/// </summary>
	[XmlRoot("Login")]
	public class LoginSettings
	{
		public const string FileName = "Talranor.Login.xml";

		[XmlAttribute]
		public string FederationGuid { get; set; }

		[XmlAttribute]
		public string FederationName { get; set; }

		/// <summary>The address of the directory service (the directory stand-in) on this machine.</summary>
		[XmlAttribute]
		public string DirectoryServiceAddress { get; set; }

		[XmlElement("User")]
		public LoginSettingsUser[] Users { get; set; }

		public LoginSettingsUser FindUser(string name)
		{
			return Users?.FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public static LoginSettings Load()
		{
			string file = Path.Combine(HostEnvironment.ConfigurationPath, FileName);
			if (!File.Exists(file))
			{
				file = Path.Combine(Path.GetDirectoryName(typeof(LoginSettings).Assembly.Location), FileName);
			}

			using (var stream = File.OpenRead(file))
			{
				return (LoginSettings)new XmlSerializer(typeof(LoginSettings)).Deserialize(stream);
			}
		}
	}

	public class LoginSettingsUser
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public string DisplayName { get; set; }

		[XmlAttribute]
		public string PasswordHash { get; set; }

		/// <summary>Permission names, separated by commas.</summary>
		[XmlAttribute]
		public string Permissions { get; set; }
	}
}
