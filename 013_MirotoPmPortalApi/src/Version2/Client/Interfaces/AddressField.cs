/*
 * Client-side definition of an address field: a label, a description and a required flag, plus one
 * static FieldType descriptor shared by all address fields.
 */
using Talranor.Text;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class AddressField 
    {
        public string label { get; set; }

        public string description { get; set; }

        public bool required { get; set; }

        public static FieldType DataType { get; } = new FieldType("address", 10, "Adress");
    }
}
