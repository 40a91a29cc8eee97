/*
 * Sends a client log message tagged with appInstanceId; no response body comes back.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/client/log", "POST, OPTIONS")]
public class ClientLogPost : IReturnVoid
{
    public string message { get; set; }
    public string appInstanceId { get; set; }
}
