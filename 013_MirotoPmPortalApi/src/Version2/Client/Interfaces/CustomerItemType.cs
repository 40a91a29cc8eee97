/*
 * Describes a customer type; isPerson and isOrganisation are independent booleans, and nothing
 * here keeps them exclusive.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class CustomerItemType
	{
		public string id { get; set; }
		public string type { get; set; }
		public string displayName { get; set; }
		public bool isPerson { get; set; }
        public bool isOrganisation { get; set; }
    }
}
