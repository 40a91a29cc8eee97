/*
 * Patch shape for row keys: note is wrapped in Patch<string> from the Version2 client interfaces
 * namespace, which the alias h points to, while type is a plain ErrandsKeysType.
 */
using h = Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsPatchKeys
    {
        public h.Patch<string> note { get; set; }
        public ErrandsKeysType type { get; set; }
    }
}
