/*
 * The conversation GET binds errandsItemId from the path and errandsItemRowsItemId from the query
 * string. A file sent with a conversation message carries its content as Base64 text, with a
 * description, display name and file type id.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/errands/item/{errandsItemId}/conversation/", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class ErrandsConversationGet
	{
		public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
	}

	public class ErrandsConversationMessagePostFile
	{
		public string fileBase64 { get; set; }
		public string description { get; set; }
		public string displayName { get; set; }
		public string fileTypeId { get; set; }
	}
}
