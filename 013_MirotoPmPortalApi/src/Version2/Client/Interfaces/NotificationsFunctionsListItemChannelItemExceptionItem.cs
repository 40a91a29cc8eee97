/*
 * Exception within a channel: an id, a display name and its own subscribed flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class NotificationsFunctionsListItemChannelItemExceptionItem
{
    public string id { get; set; }
    public string displayName { get; set; }
    public bool subscribed { get; set; }
}
