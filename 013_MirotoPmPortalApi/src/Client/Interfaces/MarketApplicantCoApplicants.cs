/*
 * Contracts for the v2 co-applicant endpoints: a GET returning a count and an item list, and
 * DELETE, PATCH and PUT on one co-applicant addressed by the {id} path segment. These request
 * types implement only IReturn or IReturnVoid and derive from neither Förfrågan nor
 * FörfråganMedSession, unlike the other requests here. Their lowercase property names match
 * camelCase JSON member names directly.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces
{
	using Interfaces.Types;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using ServiceStack;

	#region Requests

	/// <summary>
	/// Lista med medsökande.
	/// </summary>
	public class MarketCoApplicants
	{
		/// <summary>
		/// Count is a separate value from items; nothing in these types ties it to the length of
		/// the list.
		/// </summary>
		public int count { get; set; }

		public List<MarketCoApplicantsListItem> items { get; set; }
	}

	public class MarketCoApplicantsListItem
	{
		public string id { get; set; }

		public string name { get; set; }

		public string lastName { get; set; }

		public string officialNumber { get; set; }

		public DateTime? dateOfBirth { get; set; }

		public string viaIdentifier { get; set; }

		public MarketCoApplicantsListItemStatus status { get; set; }
	}

	public class MarketCoApplicantsListItemStatus
	{
		public bool draft { get; set; }

		public string displayName { get; set; }
	}

	/// <summary>
	/// Hämtar sökandens medsökande.
	/// </summary>
	[Route("/v2/market/applicant/coApplicants", "GET, OPTIONS")]
	public class MarketApplicantCoApplicantsGet
		: IReturn<MarketCoApplicants>
	{
		public bool includeStatusDraft { get; set; }
	}

	/// <summary>
	/// Tar bort en medsökande.
	/// </summary>
	[Route("/v2/market/applicant/coApplicants/{id}", "DELETE, OPTIONS")]
	public class MarketApplicantCoApplicantsItemDelete
		: IReturnVoid
	{
		/// <summary>
		/// Bound from the {id} route segment; the PATCH and PUT requests bind their id the same
		/// way.
		/// </summary>
		public string id { get; set; }
	}

	/// <summary>
	/// Uppdaterar en medsökande.
	/// </summary>
	[Route("/v2/market/applicant/coApplicants/{id}", "PATCH, OPTIONS")]
	public class MarketApplicantCoApplicantsItemPatch
		: IReturnVoid
	{
		public string id { get; set; }

		/// <summary>
		/// Uses the generic Patch type from the Version2 namespace, although this request sits in
		/// the v1 namespace.
		/// </summary>
		public Miroto.Pm.PortalApi.Version2.Client.Interfaces.Patch<bool> accept { get; set; }
	}

	/// <summary>
	/// Lägger till en medsökande.
	/// </summary>
	[Route("/v2/market/applicant/coApplicants/{id}", "PUT, OPTIONS")]
	public class MarketApplicantCoApplicantsItemPut
		: IReturnVoid
	{
		public string id { get; set; }

		public string applicantIdentifier { get; set; }
	}


	#endregion
}
