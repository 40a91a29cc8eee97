/*
 * Head identity of an item relation: a node plus a floorPlan string.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRelationHead
    {
        public string floorPlan { get; set; }
        public ErrandsNode node { get; set; }
    }
}
