/*
 * Data contract for guarantee details: ids, a validity range, internal and external responsible
 * actors, and the node the values came from.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadAvserGarantiInfo
    {
        /// <summary>
        /// The row id is int? while the node ids are long?, so they cannot be used interchangeably
        /// without a conversion.
        /// </summary>
        [DataMember]
        public int? ÄrendeRadGarantiId { get; set; }
        [DataMember]
        public long? NodGarantiId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public ÄrendeAktörInfo GarantiansvarigInternt { get; set; }
        /// <summary>
        /// The external party appears both as an ÄrendeAktörInfo and as a bare long? id, and
        /// nothing here keeps the two in agreement.
        /// </summary>
        [DataMember]
        public ÄrendeAktörInfo GarantiansvarigExternt { get; set; }
        [DataMember]
        public long? GarantiansvarigExterntAktörId { get; set; }
        [DataMember]
        public DateTime? GarantiFom { get; set; }
        [DataMember]
        public DateTime? GarantiTom { get; set; }
        [DataMember]
        public long? FöljerNodGarantiId { get; set; }
        [DataMember]
        public long? FrånNodId { get; set; }
        [DataMember]
        public string FrånNodBeteckning { get; set; }
        [DataMember]
        public string FrånNodNodTypBeteckning { get; set; }
        /// <summary>
        /// These flags are plain bools alongside GarantiFom and GarantiTom. The type does not check
        /// them against FrånNodId.
        /// </summary>
        [DataMember]
        public bool GarantiFomFrånNod { get; set; }
        [DataMember]
        public bool GarantiTomFrånNod { get; set; }
    }
}
