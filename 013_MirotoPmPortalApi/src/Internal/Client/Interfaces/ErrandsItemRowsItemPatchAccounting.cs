/*
 * Patch for one accounting entry of a rows item, found by its id. The company, the type and the
 * nullable cost each use Patch<T>.
 */
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemRowsItemPatchAccounting
    {
        public string errandsItemRowsItemAccountingId { get; set; }
        public Patch<string> companyId { get; set; }
        public Patch<string> typeId { get; set; }
        public Patch<decimal?> cost { get; set; }
    }
}
