/*
 * Logout request to POST /v2/auth/logout; the AuthLogout response carries a redirect string.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth/logout", "POST, OPTIONS")]
public class AuthLogoutPost : IReturn<AuthLogout>
{
    public string returnAddress { get; set; }
    public bool global { get; set; }
    public bool keepSingleSignOn { get; set; }
}
