/*
 * Process section of a row create request, naming a step action type by reference name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsItemRowsItemPostProcess
	{
		public string errandsProcessStepActionTypeReferenceName { get; set; }
	}
}
