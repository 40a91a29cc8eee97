using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringMall
    {
        /// <summary>
        /// -1 Signering id används när signeringen inte finns i databasen
        /// </summary>
        [DataMember]
        public long? SigneringId { get; set; }

        /// <summary>
        /// Signing template. When SigneringId is -1, this object holds the signing instead of the
        /// database.
        /// </summary>
        [DataMember]
        public Signering Signering { get; set; }
    }
}
