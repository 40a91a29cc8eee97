/*
 * A classification type identified by id, display name and reference name.
 */
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsClassificationType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public string referenceName { get; set; }
	}
}
