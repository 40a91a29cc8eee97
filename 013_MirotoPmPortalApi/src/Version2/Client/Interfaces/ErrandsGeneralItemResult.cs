/*
 * Errand result shape that carries only an id string.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ErrandsGeneralItemResult
	{
		public string id { get; set; }
	}
}
