/*
 * One file type with id, display name, extension, MIME type and preview flag, used by conversation
 * files and the file-type list.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EntityFileTypeItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string extension { get; set; }
		public string mimeType { get; set; }
		public bool preview { get; set; }
	}
}
