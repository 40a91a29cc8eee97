/*
 * Type of a maintenance action class, with id, display name and a control object.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class EstateMaintenanceActionItemClassType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public EstateMaintenanceActionItemClassTypeControl control { get; set; }
	}
}
