/*
 * Head identity of a row relation: a node plus a floorPlan string.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemRelationHead
    {
        public string floorPlan { get; set; }
        public ErrandsNode node { get; set; }
    }
}
