/*
 * Price of an action model, with an id, a nullable unit-price flag and a nullable total cost.
 */
using System;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class EstateMaintenanceActionModelPrice
    {
        public Boolean? isUnitPrice { get; set; }
        public Decimal? costTotal { get; set; }
        public string id { get; set; }
    }
}
