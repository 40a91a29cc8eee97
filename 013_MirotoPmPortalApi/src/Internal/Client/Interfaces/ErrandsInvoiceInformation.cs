/*
 * Invoice details held as plain strings: company name and id, address, text and reference.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsInvoiceInformation
	{
		public string company { get; set; }
		public string address { get; set; }
		public string text { get; set; }
		public string reference { get; set; }
		public string companyId { get; set; }
	}
}
