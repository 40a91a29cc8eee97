/*
 * AuthPost response with slots for a redirect, a started process and completed tokens.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class AuthPostResult
{
    public string redirect { get; set; }
    public AuthStartProcess process { get; set; }
    public AuthCompleted completed { get; set; }
}
