/*
 * Deletes notification exceptions. The first route has no function segment, while the second names
 * one function in the path.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/notifications/functions/exceptions", "DELETE, OPTIONS")]
[Route("/v2/notifications/functions/{function}/exceptions", "DELETE, OPTIONS")]
public class NotificationsFunctionsExceptionsDelete : IReturnVoid
{
    public string function { get; set; }
}
