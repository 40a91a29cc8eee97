/*
 * Node class with an id, code, reference and display names, and a group; it has the shape of
 * ErrandsItemClass without showCommunication.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNodeClass
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string code { get; set; }
        public string referenceName { get; set; }
        public ErrandsNodeClassGroup group { get; set; }
    }
}
