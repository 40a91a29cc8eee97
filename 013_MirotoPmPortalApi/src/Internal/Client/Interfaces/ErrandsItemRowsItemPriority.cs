/*
 * Priority option with display and short names, highPriority and useColor flags, and a time
 * amount. ErrandsSettingsPriority lists these options and names its standard one by id.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemPriority
    {
        public string id { get; set; }
        public bool highPriority { get; set; }
        public bool useColor { get; set; }
        public string displayName { get; set; }
        public string shortName { get; set; }
        public ErrandsItemRowsItemPriorityTime time { get; set; }
    }
}
