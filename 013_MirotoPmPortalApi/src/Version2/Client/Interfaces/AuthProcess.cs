/*
 * State of an auth process returned by AuthProcessPost, with its status, messages, image data and
 * authorization code.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class AuthProcess
{
    public AuthProcessStatus status { get; set; }
    public string message { get; set; }
    public string imageData { get; set; }
    public string errorReport { get; set; }
    public string originalStatusCode { get; set; }
    public string authorizationCode { get; set; }
}
