/*
 * Message list response. Each item has a title, body, sender, creation time, optional dateTo, and
 * a flag marking it as new.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class Messages
    {
        public List<MessagesItem> items { get; set; }
    }

    public class MessagesItem
    {
        public string title { get; set; }
        public string body { get; set; }
        public DateTime created { get; set; }
        public DateTime? dateTo { get; set; }
        public string sender { get; set; }
		public bool newMessage { get; set; }
    }
}
