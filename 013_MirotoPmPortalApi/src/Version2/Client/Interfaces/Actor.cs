/*
 * Response of the GET /v2/actor request: the actor's ids plus identity, auth, communication and
 * consent sections.
 */
using System.Collections.Generic;
using Miroto.Common.Errors;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class Actor
{
    public string id { get; set; }
    public string localId { get; set; }

    public ActorIdentity identity { get; set; }
    public ActorAuth auth { get; set; }
    public ActorCommunication communication { get; set; }
    public List<ActorConsentsListItem> consents { get; set; }
}
