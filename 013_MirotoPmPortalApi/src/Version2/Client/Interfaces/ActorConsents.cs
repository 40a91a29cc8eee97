using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ActorConsents
	{
		public List<ActorConsentsListItem> items { get; set; }
	}

	/// <summary>
	/// One consent and how the current user has answered it.
	/// </summary>
	public class ActorConsentsListItem
	{
		/// <summary>consent id</summary>
		public string id { get; set; }

		///<summary>consent version id</summary>
		public string versionId { get; set; }

		///<summary>Consent display name</summary>
		public string displayName { get; set; }

		///<summary>Short text about the consent</summary>
		public string shortText { get; set; }

		///<summary>Text about consent</summary>
		public string text { get; set; }

		/// <summary>
		/// True if the latest consent version has been accepted. False if the user accepted an old version of the consent that is no longer in force.
		/// Set to null if the user has consented to this text.
		/// </summary>
		public bool? outdatedVersionAccepted { get; set; }

		/// <summary>True if consent has been answered. If false, a question on whether the consent is approved should be shown.</summary>
		public bool? accepted { get; set; }
	}
}
