/*
 * Control type for a maintenance action item class, combining an interval, a from date, pricing
 * and a unit. fromDate and isUnitPrice are non-nullable, while both cost fields may be null.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenanceActionItemClassTypeControl
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public EstateMaintenanceInterval interval { get; set; }
        public DateTime fromDate { get; set; }
        public Boolean isUnitPrice { get; set; }
        public Decimal? costTotal { get; set; }
        public Decimal? ownCost { get; set; }
        public Unit unit { get; set; }
    }
}
