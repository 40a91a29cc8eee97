/*
 * Reads notice state for one contract: GET /v2/contracts/{id}/notice returns
 * ContractsItemNoticeItem, whose three members are all nullable.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	/// <summary>
	/// Get notice information about a contract
	/// </summary>
	[Route("/v2/contracts/{id}/notice", "GET, OPTIONS")]
	public class ContractsItemNoticeGet : IReturn<ContractsItemNoticeItem>
	{
		public string id { get; set; }
	}

	public class ContractsItemNoticeItem
	{
		public bool? allowDigitalNotice { get; set; }
		public string signingId { get; set; }
		public bool? hasSwedishSSN { get; set; }
	}
}
