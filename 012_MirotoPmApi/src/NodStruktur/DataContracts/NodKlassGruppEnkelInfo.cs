/*
 * Flat data contract for a node class group. It mixes nullable identifiers with required ones, and
 * adds texts copied from related entities such as the main group, the entity configuration and the
 * node type.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodKlassGruppEnkelInfo
    {
        [DataMember]
        public int? NodKlassGruppId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Plain short, so an omitted value deserializes as 0 rather than null, unlike the nullable
        /// ids around it.
        /// </summary>
        [DataMember]
        public short NodTypId { get; set; }

        [DataMember]
        public string Kod { get; set; }

        [DataMember]
        public string ReferensNamn { get; set; }

        /// <summary>
        /// bool?, so "not stated" is distinguishable from false; Borttagen below is a plain bool
        /// and cannot be.
        /// </summary>
        [DataMember]
        public bool? KanHaMoms { get; set; }

        [DataMember]
        public bool Borttagen { get; set; }

        [DataMember]
        public int? NodKlassHuvudgruppId { get; set; }

        [DataMember]
        public string HuvudGuppBeteckning { get; set; }

        [DataMember]
        public long? EntitetId { get; set; }

        [DataMember]
        public int? StandardEntitetkonfigurationId { get; set; }

        [DataMember]
        public string EntitetKonfigurationBeteckning { get; set; }

        [DataMember]
        public string NodTypBeteckning { get; set; }
        /// <summary>
        /// Carried as a string, so nothing in this contract checks its format.
        /// </summary>
        [DataMember]
        public string NodKlassGruppGuid { get; set; }
    }
}
