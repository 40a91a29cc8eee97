/*
 * Writes the actor via POST /v2/actor, sending the plain-valued Post types as the body and getting
 * back ActorPostSaveResult with an identifier.
 */
using System.Collections.Generic;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/actor", "POST, OPTIONS")]
public class ActorPost : IReturn<ActorPostSaveResult>
{
    public string type { get; set; }

    public ActorPostIdentity identity { get; set; }
    public ActorPostAuth auth { get; set; }
    public ActorPostCommunication communication { get; set; }
    public List<ActorPostConsent> consents { get; set; }
}
