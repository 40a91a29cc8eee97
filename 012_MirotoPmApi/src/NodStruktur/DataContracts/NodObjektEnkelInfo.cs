/*
 * Slim view of a node object: optional node id, number, designation, validity dates, size, area,
 * floor and nested type and group.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodObjektEnkelInfo
    {
        /// <summary>
        /// Nullable, so an object not yet tied to a node can carry null.
        /// </summary>
        [DataMember]
        public long? NodId { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Fom and Tom are non-nullable and fall back to DateTime.MinValue when absent, and nothing
        /// here checks their order.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public DateTime Tom { get; set; }
        [DataMember]
        public string Storlek { get; set; }
        [DataMember]
        public decimal? Yta { get; set; }
        [DataMember]
        public string Våning { get; set; }
        [DataMember]
        public NodTypEnkelInfo Typ { get; set; }
        [DataMember]
        public NodKlassGruppEnkelInfo Grupp { get; set; }
    }
}
