/*
 * Fetches a row template for an errand item class and a relation, returning
 * ErrandsItemRowsItemTemplateItem. It is routed as POST even though its name ends in Get.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	/// <summary>
	/// Get errand row template
	/// </summary>
	[Route("/internal/errands/settings/row/template/", "POST, OPTIONS")]
	public class ErrandsItemRowsItemTemplateGet: IReturn<ErrandsItemRowsItemTemplateItem>
	{
		public string errandsItemClassReferenceName { get; set; }
		public ErrandsItemRowsItemRelation relation { get; set; }
	}
}
