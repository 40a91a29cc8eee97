/*
 * Partial-update shape for an address field, with each of its three properties wrapped in
 * Patch<T>.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressFieldPatch
    {
        public Patch<string> label { get; set; }
        public Patch<string> description { get; set; }
        public Patch<bool> required { get; set; }
    }
}
