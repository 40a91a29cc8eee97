/*
 * Address of a node as address, areaCode and city strings.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNodeAddress
    {
        public string address { get; set; }
        public string areaCode { get; set; }
        public string city { get; set; }
    }
}
