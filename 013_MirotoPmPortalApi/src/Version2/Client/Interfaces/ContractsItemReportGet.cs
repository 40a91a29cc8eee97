/*
 * Report download: GET /v2/contracts/{id}/report, typed to return raw bytes.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/contracts/{id}/report", "GET, OPTIONS")]
	public class ContractsItemReportGet : IReturn<byte[]>
	{
		public string id { get; set; }
	}
}
