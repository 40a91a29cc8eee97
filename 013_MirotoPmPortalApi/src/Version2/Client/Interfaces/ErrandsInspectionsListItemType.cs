/*
 * Holds only a display name for an inspection list item type.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ErrandsInspectionsListItemType
	{
		public string displayName { get; set; }
	}
}
