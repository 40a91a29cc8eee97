/*
 * Declares the GET request that lists errand types, taking a use string, a context and
 * presentation types, and returning ErrandsTypes.
 */
using System.Collections.Generic;
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/types", "GET, OPTIONS")]
	public class ErrandsTypesGet : IReturn<ErrandsTypes>, IReturn
	{
		public string use { get; set; }
		public ErrandsTypesGetContext context { get; set; }
		public List<string> presentationTypes { get; set; }
	}
}
