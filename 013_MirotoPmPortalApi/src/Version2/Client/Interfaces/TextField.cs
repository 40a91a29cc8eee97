/*
 * Public text field definition with label, description, a required flag, an optional max length
 * and a text format name, plus a shared text type descriptor.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class TextField
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public int? maxLength { get; set; }

        public string textFormat { get; set; }

        public static FieldType DataType { get; } = new FieldType("text", 90, "Text");
    }
}
