using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>AvtalVersionObjektAdressInfo</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionObjektAdressInfo
    {
        /// <summary>Gatuadress</summary>
        [DataMember]
        public string Gatuadress { get; set; }

        /// <summary>Postnummer</summary>
        [DataMember]
        public string Postnummer { get; set; }

        /// <summary>Postort</summary>
        [DataMember]
        public string Postort { get; set; }

        /// <summary>LandReferensnamn</summary>
        [DataMember]
        public string LandReferensnamn { get; set; }
    }
}
