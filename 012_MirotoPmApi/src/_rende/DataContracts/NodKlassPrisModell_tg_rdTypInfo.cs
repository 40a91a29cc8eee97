/*
 * Info contract linking a NodKlass price model to one åtgärd type: the NodKlass, price model,
 * price model type and NodKlassÅtgärd ids, an optional group id, and ÅtgärdTypId with its
 * ÅtgärdTypBeteckning.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodKlassPrisModellÅtgärdTypInfo
    {
        [DataMember]
        public int NodKlassId { get; set; }
        [DataMember]
        public int NodKlassPrisModellId { get; set; }
        [DataMember]
        public int NodKlassPrisModellTypId { get; set; }
        /// <summary>
        /// The only optional member here; null is written as nil rather than omitted.
        /// </summary>
        [DataMember]
        public int? NodKlassGruppId { get; set; }
        [DataMember]
        public int NodKlassÅtgärdId { get; set; }
        [DataMember]
        public int ÅtgärdTypId { get; set; }
        [DataMember]
        public string ÅtgärdTypBeteckning { get; set; }
    }
}
