/*
 * Object type reference for a contract item: an id with its display name.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ContractsItemObjectType
	{
		public string id { get; set; }

		public string displayName { get; set; }
	}
}
