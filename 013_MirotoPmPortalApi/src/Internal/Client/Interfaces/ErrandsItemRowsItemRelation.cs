/*
 * Places a row in the structure through path strings, a head identity, an address and path items.
 * It matches ErrandsItemRelation without the three contracts but adds a canChange flag.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemRelation
    {
        public string path { get; set; }
        public string pathLong { get; set; }
        public bool canChange { get; set; }
        public ErrandsItemRowsItemRelationHead headIdentity { get; set; }
        public ErrandsNodeAddress address { get; set; }
        public System.Collections.Generic.List<ErrandsItemRowsItemRelationItem> pathItems { get; set; }
    }
}
