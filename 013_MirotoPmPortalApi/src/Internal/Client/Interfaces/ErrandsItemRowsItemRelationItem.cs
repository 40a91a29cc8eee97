/*
 * One step of a row relation path: the node, its node class, an order value, and a head-identity
 * flag.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemRelationItem
    {
        public ErrandsNode node { get; set; }
        public ErrandsNodeClass nodeClass { get; set; }
        public int order { get; set; }
        public bool isHeadIdentity { get; set; }
    }
}
