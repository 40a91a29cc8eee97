/*
 * Partial customer update on PATCH /v2/customers/{id}. Here type is wrapped in Patch<string>, and
 * unlike the PUT route, this route declares no OPTIONS verb.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/customers/{id}", "PATCH")]
	public class CustomersItemPatch : IReturn<CustomersItemPutResult>
	{
		public string id { get; set; }

		public Patch<string> type { get; set; }

		public CustomerItemPatchIdentity identity { get; set; }

		public CustomersItemPatchCommunication communication { get; set; }

		public CustomersItemPatchLocalization localization { get; set; }
	}
}
