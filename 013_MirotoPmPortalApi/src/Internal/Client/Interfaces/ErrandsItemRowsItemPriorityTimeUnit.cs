/*
 * Time unit descriptor with an id, a reference name, and singular, plural and short display forms,
 * used together with a count such as PriorityTime.value.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemPriorityTimeUnit
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string shortName { get; set; }
        public string displayNamePlural { get; set; }
        public string referenceName { get; set; }
    }
}
