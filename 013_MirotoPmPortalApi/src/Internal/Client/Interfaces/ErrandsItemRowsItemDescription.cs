/*
 * Row description split into a note, a type chosen from ErrandsSettingsDescription.types, and a
 * classification object.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemDescription
    {
        public ErrandsItemRowsItemDescriptionNote note { get; set; }
        public ErrandsItemRowsItemDescriptionType type { get; set; }
        public ErrandsItemRowsItemDescriptionClassification classification { get; set; }
    }
}
