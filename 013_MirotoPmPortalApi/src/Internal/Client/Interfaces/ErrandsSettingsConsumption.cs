/*
 * Consumption settings that list the available item types and units.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsConsumption
    {
        public List<ErrandsConsumptionItemType> types { get; set; }
        public List<ErrandsConsumptionItemUnit> units { get; set; }
    }
}
