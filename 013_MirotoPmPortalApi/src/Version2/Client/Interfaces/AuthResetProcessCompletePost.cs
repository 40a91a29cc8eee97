/*
 * Completes reset process key via POST; key fills the path, while username and password go in the
 * body.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth/reset/process/{key}/complete", "POST, OPTIONS")]
public class AuthResetProcessCompletePost : IReturnVoid
{
    public string key { get; set; }
    public string username { get; set; }
    public string password { get; set; }
}
