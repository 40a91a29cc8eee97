/*
 * Declares GET requests for message attachments. One returns the attachments of one message within
 * an errand, wrapped in a list. The other returns a single attachment by its own id. Both routes
 * take their ids as path segments.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ErrandsItemMessagesItemAttachments
	{
		public List<ErrandsItemMessagesItemAttachmentsItem> attachments { get; set; }
	}

	[Route("/v2/errands/{errandId}/messages/attachments/{messageId}", "GET, OPTIONS")]
	public class ErrandsItemMessagesItemAttachmentsGet : IReturn<ErrandsItemMessagesItemAttachments>, IReturn
	{
		public string errandId { get; set; }
		public string messageId { get; set; }
	}
	[Route("/v2/errands/messages/attachments/{id}", "GET, OPTIONS")]
	public class ErrandsItemMessagesItemAttachmentsItemGet : IReturn<ErrandsItemMessagesItemAttachmentsItem>, IReturn
	{
		public string id { get; set; }
	}
}
