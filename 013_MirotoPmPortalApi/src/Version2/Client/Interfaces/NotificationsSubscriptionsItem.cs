/*
 * Subscription with a display name, a subscribed flag and an array of notification types.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class NotificationsSubscriptionsItem
{
    public string displayName { get; set; }
    public bool subscribed { get; set; }
    public NotificationsSubscriptionsItemNotificationType[] notificationTypes { get; set; }
}
