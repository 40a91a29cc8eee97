/*
 * One notification function with its id, display name and list of channel entries.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class NotificationsFunctionsListItem
{
    public string id { get; set; }
    public string displayName { get; set; }
    public System.Collections.Generic.List<NotificationsFunctionsListItemChannelItem> channels { get; set; }
}
