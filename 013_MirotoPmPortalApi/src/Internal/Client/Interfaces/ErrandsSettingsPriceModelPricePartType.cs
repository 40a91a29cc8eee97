/*
 * Price part type given as an id and a display name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsSettingsPriceModelPricePartType
    {
        public string id { get; set; }
        public string displayName { get; set; }
    }
}
