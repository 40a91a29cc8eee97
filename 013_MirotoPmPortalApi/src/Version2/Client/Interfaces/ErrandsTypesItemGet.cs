/*
 * Declares the GET request that fetches one errand type by the id in the route path.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/types/{id}", "GET, OPTIONS")]
	public class ErrandsTypesItemGet : IReturn<ErrandsTypesItem>, IReturn
	{
		public string id { get; set; }
	}
}
