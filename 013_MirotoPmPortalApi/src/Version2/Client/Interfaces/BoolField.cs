/*
 * Holds a yes/no field's label and a shared type descriptor used by every BoolField.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class BoolField        
    {
        public string label { get; set; }

        public static FieldType DataType { get; } = new FieldType("bool", 90, "Ja/Nej");
    }
}
