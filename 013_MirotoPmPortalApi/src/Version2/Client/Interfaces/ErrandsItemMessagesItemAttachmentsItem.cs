/*
 * Describes one message attachment by its id, display name, content type and address.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ErrandsItemMessagesItemAttachmentsItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string contentType { get; set; }
		public string address { get; set; }
	}
}
