/*
 * Client patch for a household member value. The DataContract attribute means only the properties
 * marked DataMember take part in data-contract serialization, and Export turns the patch into the
 * protected patch.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class MarketHouseholdMemberValuePatch
    {
        /// <summary>
        /// The path given here is stored on this patch; Export takes its own path argument for the
        /// protected patch it builds.
        /// </summary>
        public MarketHouseholdMemberValuePatch(string path)
        {
            this.path = path;
        }

        [DataMember]
        public string path { get; set; }
        [DataMember]
        public Patch<string> dateOfBirth { get; set; }
        [DataMember]
        public Patch<string> officialNumberIssuer { get; set; }
        [DataMember]
        public Patch<string> officialNumber { get; set; }
        [DataMember]
        public Patch<bool> remove { get; set; }

        /// <summary>
        /// Copies the three data patches and remove. This client patch has no temporary member, so
        /// temporary stays unset on the result.
        /// </summary>
        public MarketHouseholdMemberValueProtectedPatch Export( string path)
        {
            return new MarketHouseholdMemberValueProtectedPatch(path)
            {
                dateOfBirth = dateOfBirth,
                officialNumberIssuer = officialNumberIssuer,
                officialNumber = officialNumber,
                remove = remove,
            };
        }
    }
}
