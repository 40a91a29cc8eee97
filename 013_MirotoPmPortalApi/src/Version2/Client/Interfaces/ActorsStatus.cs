/*
 * Actor status lookup: ActorStatusGet is sent as GET to /v2/actor/status and comes back as
 * ActorStatus, which holds the default and external actor ids and the contract counts.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
	[Route("/v2/actor/status", "GET, OPTIONS")]
	public class ActorStatusGet : IReturn<ActorStatus>
	{
		public bool? contract { get; set; }
	}

	public class ActorStatus
	{
		/// <summary>Default actor id</summary>
		public string actorId { get; set; }

		/// <summary>The Actor Id that's in external system</summary>
		public string localActorId { get; set; }

		public ActorStatusContract contract { get; set; }
	}

	public class ActorStatusContract
	{
		public int numberOfContracts { get; set; }
		public int numberOfContractsExpired { get; set; }
	}
}
