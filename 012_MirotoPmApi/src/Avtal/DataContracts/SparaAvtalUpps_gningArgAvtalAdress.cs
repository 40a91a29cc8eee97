using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>SparaAvtalUppsägningArgAvtalAdress</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaAvtalUppsägningArgAvtalAdress
    {
        /// <summary>Namn</summary>
        [DataMember]
        public string Namn { get; set; }

        /// <summary>Attention</summary>
        [DataMember]
        public string Attention { get; set; }

        /// <summary>CareOf</summary>
        [DataMember]
        public string CareOf { get; set; }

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
