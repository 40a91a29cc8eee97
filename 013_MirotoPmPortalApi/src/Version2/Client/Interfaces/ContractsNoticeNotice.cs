/*
 * Submitting a contract notice and fetching its options. ContractsItemNoticePut is sent as PUT to
 * /v2/contracts/{contractId}/notice/{id}, with both placeholders taken from same-named properties.
 * It returns ContractsItemNoticePutResult, which holds only a signingId.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Notice a contract
	/// </summary>
	[Route("/v2/contracts/{contractId}/notice/{id}", "PUT, OPTIONS")]
	public class ContractsItemNoticePut : IReturn<ContractsItemNoticePutResult>
	{
		public string contractId { get; set; }
		/// <summary>
		/// additionalContractIds is not a route placeholder, so it travels in the request body
		/// alongside contractId.
		/// </summary>
		public List<string> additionalContractIds { get; set; }
		public string id { get; set; }
		public string reasonType { get; set; }
		/// <summary>
		/// endDate is non-nullable and is DateTime.MinValue when never set, while earlyEndDate may
		/// be null.
		/// </summary>
		public DateTime endDate { get; set; }
		public DateTime? earlyEndDate { get; set; }
		public bool notifyCurrentUser { get; set; }
		public ContractsItemNoticePutAddress address { get; set; }
	}

	public class ContractsItemNoticePutAddress
	{
		public string name { get; set; }
		public string attention { get; set; }
		public string careOf { get; set; }
		public string address1 { get; set; }
		public string address2 { get; set; }
		public string postcode { get; set; }
		public string city { get; set; }
		public string countryId { get; set; }
	}

	public class ContractsItemNoticePutResult
	{
		public string signingId { get; set; }
	}

	/// <summary>
	/// Only contractId fills the route; additionalContractIds is sent outside the path.
	/// </summary>
	[Route("/v2/contracts/{contractId}/notice/options", "GET, OPTIONS")]
	public class ContractsItemNoticeOptionsGet : IReturn<ContractsItemNoticeOptions>
	{
		public string contractId { get; set; }
		public List<string> additionalContractIds { get; set; }
	}
}
