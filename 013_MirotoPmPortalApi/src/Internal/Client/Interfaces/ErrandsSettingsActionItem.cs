/*
 * Configured action item with price figures, a type, a list of price models, a remaining
 * percentage and an optional performed date. ErrandsSettingsPriceModel points back to an action
 * item, so the two types can nest inside each other.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsActionItem
    {
        public string id { get; set; }
        public decimal? priceToBill { get; set; }
        public List<ErrandsSettingsPriceModel> model { get; set; }
        public ErrandsItemRowsItemActionType type { get; set; }
        public ErrandsSettingsActionItemPrice price { get; set; }
        public decimal? remainingProcent { get; set; }
        public DateTime? performedDate { get; set; }
    }
}
