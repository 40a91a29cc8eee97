/*
 * Channel type with a string id, a display name and a localId held as a short.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

// ReSharper disable InconsistentNaming

public class NotificationsFunctionsChannelTypeListItem
{
    public string id { get; set; }

    public short localId { get; set; }

    public string displayName { get; set; }
}
