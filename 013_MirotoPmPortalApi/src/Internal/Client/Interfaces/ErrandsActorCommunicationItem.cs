/*
 * One communication entry: a typed string value with a locale id, a nullable changed time and a
 * validated flag.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsActorCommunicationItem
	{
		public string id { get; set; }
		public string localeId { get; set; }
		public ErrandsActorCommunicationItemType type { get; set; }
		public string value { get; set; }
		public DateTime? changed { get; set; }
		public bool validated { get; set; }
	}
}
