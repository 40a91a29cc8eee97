/*
 * Response of NotificationsFunctionsGet: notification functions with their channels, and the
 * channel types listed separately.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class NotificationsFunctions
{
    public System.Collections.Generic.List<NotificationsFunctionsListItem> items { get; set; }
    public System.Collections.Generic.List<NotificationsFunctionsChannelTypeListItem> channelTypes { get; set; }
}
