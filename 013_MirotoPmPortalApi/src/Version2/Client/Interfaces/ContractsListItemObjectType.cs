/*
 * Object type reference for a contract list entry: an id with its display name.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ContractsListItemObjectType
	{
		public string id { get; set; }

		public string displayName { get; set; }
	}

}
