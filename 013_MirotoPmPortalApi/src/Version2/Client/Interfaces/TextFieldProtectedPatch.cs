/*
 * Protected patch for a text field. Import copies label, description, maxLength and required from
 * a TextFieldPatch and throws ArgumentNullException on null. textFormat has no source patch, so it
 * stays null and can only be set directly on the result.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class TextFieldProtectedPatch
    {
        public Patch<string> label { get; set; }

        public Patch<string> description { get; set; }

        public Patch<int?> maxLength { get; set; }

        public Patch<bool> required { get; set; }

        public Patch<TextFormat?> textFormat { get; set; }

        public static TextFieldProtectedPatch Import(TextFieldPatch from)
        {
            if (from == null)
            {
                throw new System.ArgumentNullException("from");
            }
            return new TextFieldProtectedPatch()
            {
                label = from.label,
                description = from.description,
                maxLength = from.maxLength,
                required = from.required
            };
        }

    }
}
