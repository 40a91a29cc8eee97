/*
 * Notification type in a subscription: a display name and a subscribed flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class NotificationsSubscriptionsItemNotificationType
{
    public string displayName { get; set; }
    public bool subscribed { get; set; }
}
