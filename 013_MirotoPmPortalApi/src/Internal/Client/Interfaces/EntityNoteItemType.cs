/*
 * A note type with id, reference name and display name, plus flags for whether an event date or
 * event type may be set.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityNoteItemType
	{
		public string id { get; set; }
		public string referenceName { get; set; }
		public string displayName { get; set; }
		public bool canHaveEventDate { get; set; }
		public bool canHaveEventType { get; set; }
	}
}
