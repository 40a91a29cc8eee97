/*
 * POST request that debriefs one errand row and returns bool. The row is identified by errand id
 * and row id, and nested relation, action, model, warranty and installation objects carry the
 * details.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/row/debrief", "POST, OPTIONS")]
	public class ErrandsItemRowsItemDebriefPost : IReturn<bool>
	{
        public string errandsItemId { get; set; }
		public string errandsItemRowsItemId { get; set; }
    public ErrandsItemRowsItemRelation relation { get; set; }
    public ErrandsItemRowsItemDebriefPostAction action { get; set; }
    public ErrandsItemRowsItemDebriefPostModel model { get; set; }
    public ErrandsItemRowsItemDebriefPostWarranty warranty { get; set; }
    public ErrandsItemRowsItemDebriefPostInstallation installation { get; set; }
	}
}
