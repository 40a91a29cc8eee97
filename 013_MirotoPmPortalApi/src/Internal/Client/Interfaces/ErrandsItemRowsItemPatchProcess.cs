/*
 * Process section of a row patch, naming a step action type by reference name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPatchProcess
	{
		public string errandsProcessStepActionTypeReferenceName { get; set; }
	}
}
