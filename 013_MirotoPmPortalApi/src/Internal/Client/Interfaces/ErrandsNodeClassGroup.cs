/*
 * Group of a node class, given as an id with reference and display names.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsNodeClassGroup
    {
        public string id { get; set; }
        public string referenceName { get; set; }
        public string displayName { get; set; }
    }
}
