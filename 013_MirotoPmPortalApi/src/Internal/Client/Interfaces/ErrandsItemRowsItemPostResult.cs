/*
 * Response shared by row create and row patch, holding the resulting row.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPostResult
	{
		public ErrandsItemRowsItem errandsItemRowsItem { get; set; }
	}
}
