/*
 * Holds an errand's media list; each item has an id, a display name, a content type, an address
 * string and an optional row id.
 */
using System.Collections.Generic;
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ErrandsItemMedia
	{
		public List<ErrandsItemMediaItem> items { get; set; }
	}
	public class ErrandsItemMediaItem
	{
		public string id { get; set; }
		public string displayName { get; set; }
		/// Id of errand row
		public int? rowId { get; set; }
		public string contentType { get; set; }
		public string adress { get; set; }
	}
}
