/*
 * Maintenance interval for an action item class: an Int32 value counted in the linked unit,
 * together with an id and a display name.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenanceActionItemClassInterval
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public Int32 value { get; set; }
        public EstateMaintenanceActionItemClassIntervalUnit unit { get; set; }
    }
}
