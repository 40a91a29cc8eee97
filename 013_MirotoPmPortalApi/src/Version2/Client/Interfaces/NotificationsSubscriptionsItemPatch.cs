/*
 * PATCHes subscription id; subscribed is wrapped in Patch<bool> rather than a plain bool.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/notifications/subscriptions/{id}", "PATCH, OPTIONS")]
public class NotificationsSubscriptionsItemPatch : IReturnVoid
{
    public string id { get; set; }
    public Patch<bool> subscribed { get; set; }
}
