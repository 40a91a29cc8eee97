/*
 * Date field definition with label, description and a required flag, plus a shared type descriptor
 * for all date fields.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class DateField
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public static FieldType DataType { get; } = new FieldType("date", 90, "Datum");
    }
}
