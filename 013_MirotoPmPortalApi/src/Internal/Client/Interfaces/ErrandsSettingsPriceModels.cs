/*
 * Container for the list of price models, held under items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsPriceModels
    {
        public List<ErrandsSettingsPriceModel> items { get; set; }
    }
}
