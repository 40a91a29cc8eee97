/*
 * Channel entry of a function: a type string, changeable and subscribed flags, and exception items
 * that carry their own subscribed flags.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class NotificationsFunctionsListItemChannelItem
{
    public string type { get; set; }
    public bool changeable { get; set; }
    public bool subscribed { get; set; }
    public System.Collections.Generic.List<NotificationsFunctionsListItemChannelItemExceptionItem> exceptions { get; set; }
}
