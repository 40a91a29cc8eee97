/*
 * Reads client configuration via GET; the market flag binds as false when it is not sent.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/client/configuration", "GET, OPTIONS")]
public class ClientConfigurationGet : IReturn<ClientConfiguration>
{
    public bool market { get; set; }
}
