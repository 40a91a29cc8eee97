/*
 * One errand, the response of both ErrandsItemGet and ErrandsRowsItemGet. It holds ids, number,
 * display name, rows, type, presentation, status, an icon string, a string map of basic fields and
 * messages.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsItem
    {
        public string id { get; set; }
        public string localId { get; set; }
        public string number { get; set; }
        public System.Collections.Generic.List<ErrandsItemRowsItem> rows { get; set; }
        public string displayName { get; set; }
        public ErrandsItemType type { get; set; }
        public ErrandsItemPresentation presentation { get; set; }
        public ErrandsItemStatus status { get; set; }
        public string icon { get; set; }
        public System.Collections.Generic.Dictionary<string, string> basicFields { get; set; }
        public ErrandsItemMessage messages { get; set; }
    }
}
