/*
 * Type of a communication entry, identified by id, reference name and display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsActorCommunicationItemType
	{
		public string id { get; set; }
		public string referenceName { get; set; }
		public string displayName { get; set; }
	}
}
