/*
 * Request and wrapper for an entity's notes: the GET route binds entityId from its path segment,
 * and EntityNotes holds a list of EntityNoteItem.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityNotes
	{
		public List<EntityNoteItem> items { get; set; }
	}

	[Route("/internal/entity/{entityId}/notes/", HttpMethods.Get + ", " + HttpMethods.Options)]
	public class EntityNotesGet
	{
		public string entityId { get; set; }
	}
}
