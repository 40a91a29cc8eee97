/*
 * Inspection status: a pending flag and optional estimated start and completion times.
 */
using System;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces;

public class ErrandsInspectionsListItemStatus
{
    public bool pending { get; set; }
    public DateTime? estimatedStart { get; set; }
    public DateTime? estimatedCompletion { get; set; }
}
