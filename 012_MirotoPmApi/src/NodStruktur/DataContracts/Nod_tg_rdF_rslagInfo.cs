/*
 * A node-action proposal: who created it and when, whether it is a draft or has been carried out,
 * copy options from an existing node, the node type and class it targets, and its rows. The rows
 * nest further contracts for action, price model and the node classes they apply to.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    // DataContract för arbetsorderförslag
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdFörslagInfo
    {
        [DataMember]
        public int NodÅtgärdFörslagId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        /// <summary>
        /// Non-nullable, so the creator id is always written and reads 0 when absent.
        /// </summary>
        [DataMember]
        public long SkapadAvAktörId { get; set; }
        [DataMember]
        public string SkapadAvAktörsnamn { get; set; }
        [DataMember]
        public DateTime? Skapad { get; set; }
        [DataMember]
        public DateTime? Verkställt { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public bool Utkast { get; set; }
        /// <summary>
        /// Optional node to copy from; KopieraIngår and SkapaFöräldrarOmEjFinns are plain bools
        /// that default to false.
        /// </summary>
        [DataMember]
        public long? KopieraBefintligNodId { get; set; }
        [DataMember]
        public bool SkapaFöräldrarOmEjFinns { get; set; }
        [DataMember]
        public NodTypEnkelInfo NodTyp { get; set; }
        [DataMember]
        public NodKlassEnkelInfo NodKlass { get; set; }
        /// <summary>
        /// Nullable count, so null (not counted) is kept apart from 0.
        /// </summary>
        [DataMember]
        public int? AntalPåverkadeNoder { get; set; }
        [DataMember]
        public bool KopieraIngår { get; set; }
        /// <summary>
        /// The proposal's rows; null is written as nil, and nothing here validates an empty array.
        /// </summary>
        [DataMember]
        public NodÅtgärdFörslagRadInfo[] Rader { get; set; }
    }
}
