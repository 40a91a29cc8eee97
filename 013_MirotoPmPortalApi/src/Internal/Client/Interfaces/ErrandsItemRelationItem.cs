/*
 * One step of an item relation path: the node, its class, an order value, and a flag for whether
 * it is the head identity.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRelationItem
    {
        public ErrandsNode node { get; set; }
        public ErrandsNodeClass nodeClass { get; set; }
        public int order { get; set; }
        public bool isHeadIdentity { get; set; }
    }
}
