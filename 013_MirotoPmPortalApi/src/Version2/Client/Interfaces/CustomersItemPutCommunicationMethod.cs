/*
 * Describes one customer communication method as a type, a value and a validated flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersItemPutCommunicationMethod
	{
		public string id { get; set; }
		public string type { get; set; }
		public string value { get; set; }
		public bool validated { get; set; }
	}
}
