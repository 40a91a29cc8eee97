/*
 * Describes a listed customer's type with independent person and organization flags.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersListItemType
	{
		public string id { get; set; }
		public string displayName { get; set; }
		public bool isPerson { get; set; }
		/// Type is organization
		public bool isOrganization { get; set; }
	}
}
