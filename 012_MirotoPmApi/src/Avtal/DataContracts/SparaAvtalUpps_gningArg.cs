using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>SparaAvtalUppsägningArg</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaAvtalUppsägningArg
    {
        /// <summary>Avtal</summary>
        [DataMember]
        public List<SparaAvtalUppsägningArgAvtal> Avtal { get; set; }

        /// <summary>Epost</summary>
        [DataMember]
        public string Epost { get; set; }

        /// <summary>Mobilnummer</summary>
        [DataMember]
        public string Mobilnummer { get; set; }

        /// <summary>AdressEfterAvflyttning</summary>
        [DataMember]
        public Avtal.DataContracts.SparaAvtalUppsägningArgAvtalAdress AdressEfterAvflyttning { get; set; }

        /// <summary>AvtalUppsägningTypReferensnamn</summary>
        [DataMember]
        public string AvtalUppsägningTypReferensnamn { get; set; }

        /// <summary>ChangeActionId</summary>
        [DataMember]
        public int? ChangeActionId { get; set; }
    }
}
