/*
 * Household member field as clients see it: an id and a display name, plus the static FieldType
 * descriptor.
 */
using Talranor.Text;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdMemberField 
    {

        public string id { get; set; }
        public string displayName { get; set; }

        public static FieldType DataType { get; } = new FieldType("marketHouseholdMember", 10, "Hushållsmedlem");

    }
}
