/*
 * Reset process details returned by AuthResetProcessGet, saying whether a username is needed.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class AuthResetProcess
{
    public string identifier { get; set; }
    public bool requireUsername { get; set; }
    public string usernameSuggestion { get; set; }
}
