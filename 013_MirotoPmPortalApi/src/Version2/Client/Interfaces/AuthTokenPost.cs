/*
 * Exchanges code and codeVerifier at POST /v2/auth/token for an AuthCompleted token set.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth/token", "POST, OPTIONS")]
public class AuthTokenPost : IReturn<AuthCompleted>
{
    public string code { get; set; }
    public string codeVerifier { get; set; }
}
