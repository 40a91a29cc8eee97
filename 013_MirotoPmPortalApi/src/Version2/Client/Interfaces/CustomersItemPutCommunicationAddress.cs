/*
 * Describes one postal communication address of a customer in a put request; validTo is nullable,
 * so an address may have no end date.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersItemPutCommunicationAddress
	{
		public string id { get; set; }
		public string type { get; set; }
		/// Date and time
		public System.DateTime? validTo { get; set; }
		public string careOf { get; set; }
		public string address { get; set; }
		public string postCode { get; set; }
		public string city { get; set; }
		public string country { get; set; }
	}
}
