/*
 * Flagged-notes request with two list wrappers. The route binds entityId from the path, and
 * entityTypeReferenceName is read from the query string. Each wrapper holds one items list.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class CustomerItemNotes
	{
		public List<EntityNoteItem> items { get; set; }
	}

	public class CustomerItemObjects
	{
		public List<EstateObjectItem> items { get; set; }
	}

	[Route("/internal/entity/{entityId}/notes/flagged", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class EntityFlaggedNotesGet
	{
		public string entityId { get; set; }
		public string entityTypeReferenceName { get; set; }
	}
}
