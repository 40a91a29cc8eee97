/*
 * Actor link state: active, ended and direct flags, plus the linked actor id.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
	public class ErrandsActorConnection
	{
		public bool isActive { get; set; }
		public bool isEnded { get; set; }
		public bool isDirect { get; set; }
		public string actorId { get; set; }
	}
}
