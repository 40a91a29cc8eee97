/*
 * Describes one errand message: its creation time, an optional read time, a self flag, the body
 * and its attachments.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsItemMessagesItem
	{
		public string id { get; set; }
		public DateTime created { get; set; }
		public DateTime? read { get; set; }
		public bool self { get; set; }
		public string body { get; set; }
		/// List of attachemnts related to a message
		public List<ErrandsItemMessagesItemAttachmentsItem> attachments { get; set; }
	}
}
