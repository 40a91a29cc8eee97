/*
 * Price of an action item class: a nullable unit-price flag and a nullable total cost.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenanceActionItemClassPrice
    {
        public Boolean? isUnitPrice { get; set; }
        public Decimal? costTotal { get; set; }
    }
}
