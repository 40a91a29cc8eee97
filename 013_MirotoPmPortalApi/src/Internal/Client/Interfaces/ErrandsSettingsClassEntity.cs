/*
 * Settings entry for a class with id, display name, a type string and an integer order.
 */
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsSettingsClassEntity
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string type { get; set; }
		public int order { get; set; }
	}
}
