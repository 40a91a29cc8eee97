/*
 * Holds a single free-text note for a row description.
 */
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemDescriptionNote
	{
		public string text { get; set; }
	}
}
