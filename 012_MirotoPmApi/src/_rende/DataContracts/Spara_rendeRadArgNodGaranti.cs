using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    /// <summary>
    /// Save argument for a node warranty. NodGarantiId and NodId are left out of the message when
    /// null because EmitDefaultValue is false, but the remaining members are always written, null
    /// included.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadArgNodGaranti
    {
        /// <summary>
        /// Id på NodGaranti som ska sparas.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long? NodGarantiId { get; set; }

        /// <summary>
        /// Id på den nod som ska garanterar tjänsten i fall den knyts till strukturnoden.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public long? NodId { get; set; }

        [DataMember]
        public DateTime? GiltigFom { get; set; }

        [DataMember]
        public DateTime? GiltigTom { get; set; }

        /// <summary>
        /// The internal and external actor ids are separate fields, matching the two owner lists in
        /// ÄrendeinställningInfoNodGaranti.
        /// </summary>
        [DataMember]
        public long? AktörIdInternt { get; set; }

        [DataMember]
        public long? AktörIdExternt { get; set; }

        [DataMember]
        public string Notering { get; set; }
    }
}
