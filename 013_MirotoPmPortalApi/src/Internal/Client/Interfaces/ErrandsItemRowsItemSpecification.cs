/*
 * Holds a row specification as one text field.
 */
using System.Xml.Serialization;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemSpecification
	{
		public string text { get; set; }
	}
}
