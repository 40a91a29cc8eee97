using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Information om uppsägningstyp
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalUppsägningTypInfo
    {
        /// <summary>
        /// Referensnamn för uppsägningstypen
        /// </summary>
        [DataMember]
        public string Referensnamn { get; set; }

        /// <summary>
        /// Ifyllt om uppsägningstypen är borttagen
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Beteckningen för uppsägningstypen
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }
    }
}
