/*
 * Client household member value: date of birth, official number and its issuer, plus an age held
 * as a string and a bool child flag.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class MarketHouseholdMemberValue 
    {
        public string id { get; set; }
        public string dateOfBirth { get; set; }
        public string officialNumberIssuer { get; set; }
        public string officialNumber { get; set; }
        public string age { get; set; }
        public bool isChild { get; set; }

        /// <summary>
        /// Copies the five data fields into a new protected value. The protected type has no id
        /// member, so id is not carried, and removed and temporary stay null.
        /// </summary>
        public MarketHouseholdMemberValueProtected Export( string path)
        {
            return new MarketHouseholdMemberValueProtected
            {
                dateOfBirth = dateOfBirth,
                officialNumberIssuer = officialNumberIssuer,
                officialNumber = officialNumber,
                age = age,
                isChild = isChild
            };
        }
    }
}
