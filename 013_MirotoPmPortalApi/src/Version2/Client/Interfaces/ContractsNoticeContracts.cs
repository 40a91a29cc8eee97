/*
 * Shapes used when giving notice on a contract. ContractsItemNoticeContractsGet asks
 * /v2/contracts/{id}/notice/contracts and gets back ContractsItemNoticeContracts, a flat list of
 * display strings per contract. ContractsItemNoticeOptions is the reply type of
 * ContractsItemNoticeOptionsGet and lists reason types and candidate end dates.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ContractsItemNoticeContracts
	{
		public List<ContractsItemNoticeContractsListItem> items { get; set; }
	}

	/// <summary>
	/// The three bools are non-nullable, so a value missing from the reply reads as false.
	/// </summary>
	public class ContractsItemNoticeOptions
	{
		public List<ContractsNoticeReasonTypeListItem> reasonTypes { get; set; }
		public string noticeTenantPeriodDescription { get; set; }
		public List<DateTime> allowedEndDates { get; set; }
		public List<DateTime> earlyEndDates { get; set; }
		public bool addressRequired { get; set; }
		public bool reasonTypeRequired { get; set; }
		public bool showEarlyEndDates { get; set; }
	}

	/// <summary>
	/// The primary object's location is flattened into separate address, postcode and city strings.
	/// isPrimaryContract is nullable and may be unset.
	/// </summary>
	public class ContractsItemNoticeContractsListItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string typeDisplayName { get; set; }
		public string primaryObjectDisplayName { get; set; }
		public string primaryObjectTypeDisplayName { get; set; }
		public string primaryObjectLocationAddress { get; set; }
		public string primaryObjectLocationPostcode { get; set; }
		public string primaryObjectLocationCity { get; set; }
		public string noticeTenantPeriodDescription { get; set; }
		public bool? isPrimaryContract { get; set; }
	}

	public class ContractsNoticeReasonTypeListItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
	}

	/// <summary>
	/// The id property fills the {id} placeholder in the route.
	/// </summary>
	[Route("/v2/contracts/{id}/notice/contracts", "GET, OPTIONS")]
	public class ContractsItemNoticeContractsGet : IReturn<ContractsItemNoticeContracts>
	{
		public string id { get; set; }
	}
}
