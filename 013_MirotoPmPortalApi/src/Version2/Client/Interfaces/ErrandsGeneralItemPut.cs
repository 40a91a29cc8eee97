/*
 * Declares the PUT request that updates a general errand by id. It sends the errand's type, a
 * string-keyed dictionary of generic field patches and a list of basic field items.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/general/{id}", "PUT, OPTIONS")]
	public class ErrandsGeneralItemPut : IReturn<ErrandsGeneralItemResult>, IReturn
	{
		public string id { get; set; }
		public string type { get; set; }
		public Dictionary<string, ErrandGenericValuePatch> fields { get; set; }
		public List<ErrandsGeneralItemPutBasicFieldItem> basicFields { get; set; }
	}
}
