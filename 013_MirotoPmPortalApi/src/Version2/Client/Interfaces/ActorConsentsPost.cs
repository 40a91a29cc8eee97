using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Posted consent action. Both id and versionId are needed so the right version is accepted.
	/// </summary>
	public class ActorPostConsent
	{
		public string id { get; set; }
		public string versionId { get; set; }
		public ActorPostConsentCommand command { get; set; }
	}

	/// <summary>
	/// The command type is a string: "None", "Accept" or "Download".
	/// </summary>
	public class ActorPostConsentCommand
	{
		/// <summary>
		/// None = i just want to search the status
		/// Accept = approve the consent
		/// Download = download the pdf for the consent
		/// </summary>
		public string type { get; set; }
	}
}
