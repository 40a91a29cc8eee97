/*
 * Group of an ErrandsItemClass, identified by id and carrying reference and display names.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemClassGroup
    {
        public string id { get; set; }
        public string referenceName { get; set; }
        public string displayName { get; set; }
    }
}
