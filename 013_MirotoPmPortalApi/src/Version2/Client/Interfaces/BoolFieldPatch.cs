/*
 * Carries an optional change to a yes/no field's label, wrapped in a Patch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolFieldPatch
    {
        public Patch<string> label { get; set; }
    }
}
