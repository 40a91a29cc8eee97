/*
 * Flattened description of one rental object: flags, numbers, size, areas, price, status and rent.
 * It also copies the location above it into three groups for property, building and floor. Each
 * group pairs a nullable node id with text designations, so a caller can show the location without
 * looking up the nodes.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HyresObjektInfo
    {
        [DataMember]
        public long HyresObjektId { get; set; }

        [DataMember]
        public bool? HarPostLåda { get; set; }

        [DataMember]
        public bool? VisaPåTrapphusblad { get; set; }

        [DataMember]
        public string LämpligFör { get; set; }

        [DataMember]
        public string Officelltnummer { get; set; }

        [DataMember]
        public string Skyltnummer { get; set; }

        /// <summary>
        /// Storlek and Pris are single nested objects, while Yta is an array, allowing several area
        /// entries per object.
        /// </summary>
        [DataMember]
        public ObjektStorlekInfo Storlek { get; set; }

        [DataMember]
        public ObjektYtaInfo[] Yta { get; set; }

        [DataMember]
        public ObjektprisInfo Pris { get; set; }

        [DataMember]
        public string FörrådNummer { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Null when the object has no property node; the matching number and designation strings
        /// would then usually be null as well.
        /// </summary>
        [DataMember]
        public long? FastighetNodId { get; set; }

        [DataMember]
        public string FastighetNummer { get; set; }

        [DataMember]
        public string FastighetBeteckning { get; set; }

        [DataMember]
        public long? ByggnadNodId { get; set; }

        [DataMember]
        public string ByggnadNummer { get; set; }

        [DataMember]
        public string ByggnadBeteckning { get; set; }

        [DataMember]
        public long? VåningNodId { get; set; }

        [DataMember]
        public string VåningBeteckning { get; set; }

        [DataMember]
        public string VåningUnderbeteckning { get; set; }

        /// <summary>
        /// Nullable decimal, separate from the nested Pris object; null means no rent value was
        /// supplied.
        /// </summary>
        [DataMember]
        public decimal? Hyra { get; set; }
    }
}
