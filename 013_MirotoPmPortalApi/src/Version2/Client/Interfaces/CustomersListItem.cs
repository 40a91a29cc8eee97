/*
 * Summarises one listed customer as an id, a number and a display name, with nested type, identity
 * and communication objects.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomersListItem
	{
		public string id { get; set; }
		public string number { get; set; }
		public string displayName { get; set; }
		public CustomersListItemType type { get; set; }
		public CustomersListItemIdentity identity { get; set; }
		public CustomersListItemCommunication communication { get; set; }
	}
}
