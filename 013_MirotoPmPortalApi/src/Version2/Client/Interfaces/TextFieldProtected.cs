/*
 * Protected text field definition. Export copies it into a new TextField and turns the TextFormat
 * enum into its name string, or into null when no format is set.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class TextFieldProtected
    {
        public string label { get; set; }

        public string description { get; set; }

        public int? maxLength { get; set; }

        public bool required { get; set; }

        public TextFormat? textFormat { get; set; }

        public TextField Export()
        {
            return new TextField() {
                label = label,
                description = description,
                required = required,
                maxLength = maxLength,
                textFormat = textFormat?.ToString()
            };
        }
    }
}
