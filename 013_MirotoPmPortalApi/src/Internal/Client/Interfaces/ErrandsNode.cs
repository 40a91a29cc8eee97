/*
 * Structure node with an id, number, display name and subText, plus a nested class, type and
 * status. The @class escape lets the property use the C# keyword as its name.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNode
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string number { get; set; }
        public string subText { get; set; }
        public ErrandsNodeClass @class { get; set; }
        public ErrandsNodeType type { get; set; }
        public ErrandsNodeStatus status { get; set; }
    }
}
