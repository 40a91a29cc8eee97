/*
 * Reads subscription id; the id property fills the path segment.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

[Route("/v2/notifications/subscriptions/{id}", "GET, OPTIONS")]
public class NotificationsSubscriptionsItemGet : IReturn<NotificationsSubscriptionsItem>
{
    public string id { get; set; }
}
