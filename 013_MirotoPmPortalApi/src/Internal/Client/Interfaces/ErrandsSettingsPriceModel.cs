/*
 * Price model with an id and name, a linked action item, a nullable priceToBill, a price record, a
 * price part type and a node class action group id. It shares priceToBill and price with
 * ErrandsSettingsActionItem.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsPriceModel
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public ErrandsSettingsActionItem action { get; set; }
        public decimal? priceToBill { get; set; }
        public ErrandsSettingsActionItemPrice price { get; set; }
        public ErrandsSettingsPriceModelPricePartType pricePartType { get; set; }
        public string nodeClassActionGroupId { get; set; }
    }
}
