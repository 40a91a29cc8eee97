/*
 * Recurring maintenance interval: an Int32 value counted in the linked unit, with a display name.
 */
using System;
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenanceInterval
    {
        public Int32 value { get; set; }
        public EstateMaintenanceActionItemClassIntervalUnit unit { get; set; }
        public string displayName { get; set; }
    }
}
