/*
 * Key type with id, display name and a flag marking it as the default.
 */
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsKeysType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public bool isDefault { get; set; }
	}
}
