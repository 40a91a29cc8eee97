/*
 * GET request for messages with an optional date and an int limit that is zero when not sent.
 */
using System;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	[Route("/internal/messages", "GET, OPTIONS")]
	public class MessagesGet
	{
		public DateTime? date { get; set; }
		public int limit { get; set; }
	}
}
