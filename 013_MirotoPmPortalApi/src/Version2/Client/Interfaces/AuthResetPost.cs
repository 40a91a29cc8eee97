/*
 * Starts a reset via POST /v2/auth/reset; no response body comes back.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth/reset", "POST, OPTIONS")]
public class AuthResetPost : IReturnVoid
{
    public string identifier { get; set; }
    public string type { get; set; }
}
