/*
 * Full customer update on PUT /v2/customers/{id} with plain values, answered with the same
 * CustomersItemPutResult type as the PATCH request.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/customers/{id}", "PUT, OPTIONS")]
	public class CustomersItemPut : IReturn<CustomersItemPutResult>
	{
		public string id { get; set; }

		public string type { get; set; }

		public CustomerItemPutIdentity identity { get; set; }

		public CustomersItemPutCommunication communication { get; set; }

		public CustomersItemPutLocalization localization { get; set; }
	}
}
