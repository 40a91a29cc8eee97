/*
 * Token set issued when sign-in finishes, with its lifetime in seconds and an actor summary.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class AuthCompleted
{
    public string accessToken { get; set; }
    public string refreshToken { get; set; }
    public long expiresInSeconds { get; set; }
    public AuthCompletedActor actor { get; set; }
}
