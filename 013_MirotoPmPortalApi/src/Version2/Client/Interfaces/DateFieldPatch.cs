/*
 * Optional changes to a date field's label, description and required flag, each wrapped in Patch.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateFieldPatch
    {
        public Patch<string> label { get; set; }

        public Patch<string> description { get; set; }

        public Patch<bool> required { get; set; }
    }
}
