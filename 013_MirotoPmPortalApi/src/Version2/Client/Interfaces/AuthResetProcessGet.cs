/*
 * Reads reset process key; the key property fills the {key} path segment.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/auth/reset/process/{key}", "GET, OPTIONS")]
public class AuthResetProcessGet : IReturn<AuthResetProcess>
{
    public string key { get; set; }
}
