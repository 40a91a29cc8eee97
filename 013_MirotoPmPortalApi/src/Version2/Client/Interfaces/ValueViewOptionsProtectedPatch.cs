/*
 * Patch form of the view options, with required wrapped in Patch<bool>.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ValueViewOptionsProtectedPatch
    {
        public Patch<bool> required { get; set; }
    }

}
