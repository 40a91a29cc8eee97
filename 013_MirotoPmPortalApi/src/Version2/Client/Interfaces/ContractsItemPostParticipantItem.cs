/*
 * Participant entry in a contract write request, pairing an id with a type string.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	public class ContractsItemPostParticipantItem
	{
		public string id { get; set; }
		public string type { get; set; }
	}
}
