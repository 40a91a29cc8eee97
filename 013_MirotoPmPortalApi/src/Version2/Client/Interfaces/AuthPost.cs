/*
 * Starts authentication via POST /v2/auth. codeChallenge and codeChallengeMethod are named after
 * the PKCE parameters, and AuthTokenPost carries the matching codeVerifier. The result has slots
 * for a redirect, a started process and completed tokens.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth", "POST, OPTIONS")]
public class AuthPost : IReturn<AuthPostResult>
{
    public string method { get; set; }
    public string responseMode { get; set; }
    public string realm { get; set; }
    public string identifier { get; set; }
    public string key { get; set; }
    public string state { get; set; }
    public string nonce { get; set; }
    public string codeChallengeMethod { get; set; }
    public string codeChallenge { get; set; }
    public string returnAddress { get; set; }
    public bool requestRefreshToken { get; set; }
    public string federation { get; set; }
}
