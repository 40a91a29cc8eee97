/*
 * Reads the actor via GET /v2/actor; type is sent as a query parameter.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/actor", "GET, OPTIONS")]
public class ActorGet : IReturn<Actor>
{
    public string type { get; set; }
}
