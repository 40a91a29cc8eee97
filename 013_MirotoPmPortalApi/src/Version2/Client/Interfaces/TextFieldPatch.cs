/*
 * Optional changes to a text field's label, description, max length and required flag; it carries
 * no text format.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class TextFieldPatch
    {
        public Patch<string> label { get; set; }

        public Patch<string> description { get; set; }

        public Patch<int?> maxLength { get; set; }

        public Patch<bool> required { get; set; }
    }
}
