/*
 * Data shapes for a client configuration: a web app manifest, languages with text dictionaries,
 * login providers, and brand files and themes. The types nest by reference; for example,
 * ClientConfigurationBrand holds themes keyed by string, and each theme holds its own colour and
 * file dictionaries. The lowercase and snake_case property names match their JSON member names as
 * written.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types
{
	using System.Collections.Generic;

	/// <summary>
	/// Its fields match one entry of the manifest's related_applications member, but ClientManifest
	/// has no property that holds such entries.
	/// </summary>
	public class ClientConfigurationManifestRelatedApplications
	{
		public string platform { get; set; }

		public string url { get; set; }

		public string id { get; set; }
	}

	public class ClientManifestAsset
	{
		public string src { get; set; }

		public string sizes { get; set; }

		public string type { get; set; }

		public string purpose { get; set; }
	}

	/// <summary>
	/// Member names follow the W3C Web App Manifest, so short_name, start_url, background_color and
	/// theme_color serialize under the names that browsers read.
	/// </summary>
	public class ClientManifest
	{
		public string name { get; set; }

		public string short_name { get; set; }

		public string start_url { get; set; }

		public string display { get; set; }

		public string background_color { get; set; }

		public string theme_color { get; set; }

		public string scope { get; set; }

		public List<ClientManifestAsset> icons { get; set; }
	}

	public class ClientConfigurationGlobalization
	{
		public List<ClientConfigurationLanguage> languages { get; set; }
	}

	public class ClientConfigurationLanguage
	{
		public int localeId { get; set; }

		public string name { get; set; }

		public string shortName { get; set; }

		public string languageCode { get; set; }

		public Dictionary<string, string> texts { get; set; }
	}

	public class ClientConfigurationSecurity
	{
		public ClientConfigurationSecurityAuthentication authentication { get; set; }

		public bool allowAccountCreation { get; set; }
	}

	public class ClientConfigurationSecurityAuthentication
	{
		public List<ClientConfigurationSecurityProvider> providers { get; set; }
	}

	public class ClientConfigurationSecurityProvider
	{
		public string displayName { get; set; }

		public string realm { get; set; }

		public ClientConfigurationSecurityProviderType type { get; set; }
	}

	public class ClientConfigurationText
	{
		public string language { get; set; }

		public string text { get; set; }

		public string defaultValue { get; set; }

		public string value { get; set; }
	}

	public class ClientConfigurationTheme
	{
		public string displayName { get; set; }

		public Dictionary<string, ClientConfigurationColour> colours { get; set; }

		public Dictionary<string, ClientConfigurationFile> files { get; set; }
	}

	/// <summary>
	/// Holds only a code string, and nothing else in this group of types refers to it.
	/// </summary>
	public class ErrorReportReference
	{
		public string code { get; set; }
	}

	public class ClientConfigurationBrand
	{
		public Dictionary<string, ClientConfigurationFile> files { get; set; }

		public Dictionary<string, ClientConfigurationTheme> themes { get; set; }
	}
}
