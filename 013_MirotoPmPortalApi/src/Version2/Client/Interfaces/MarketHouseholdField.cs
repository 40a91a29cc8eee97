/*
 * Household field definition that extends GenericField with a heading and a description, plus its
 * static FieldType descriptor.
 */
using Talranor.Text;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdField : GenericField
    {

        public string heading { get; set; }

        public string description { get; set; }

        public static FieldType DataType { get; } = new FieldType("marketHousehold", 70, "Hushåll");
    }
}
