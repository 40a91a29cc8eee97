/*
 * An event on a note with a nullable date and a type, where the type has an id, a display name and
 * a reference name.
 */
using System;
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsNoteEvent
	{
		public string id { get; set; }
		public DateTime? date { get; set; }
		public ErrandsNoteEventType type { get; set; }
	}

	public class ErrandsNoteEventType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
	}
}
