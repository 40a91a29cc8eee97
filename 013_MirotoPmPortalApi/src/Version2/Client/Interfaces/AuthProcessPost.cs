/*
 * Asks POST /v2/auth/process for the state of process id.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth/process", "POST, OPTIONS")]
public class AuthProcessPost : IReturn<AuthProcess>
{
    public string id { get; set; }
}
