/*
 * Data contracts for one step of a node path and for the argument that requests such a path.
 * AvserNodStigDelInfo carries a position (Ordning) plus a node or a node class, and its ToString
 * prefers the node. HämtaAvserNodStigArg holds the start node id, an optional date, a structure id
 * or reference name, and four flags the service reads.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class AvserNodStigDelInfo
    {
        /// <summary>
        /// Uses Nod when set, otherwise NodKlass, and appends the order in parentheses: a node
        /// whose own text is "A" with Ordning 3 gives "A (3)". Returns null when both are null.
        /// </summary>
        public override string ToString()
        {
            if(Nod != null)
                return Nod.ToString() + " (" + Ordning + ")";
            if (NodKlass != null)
                return NodKlass.ToString() + " (" + Ordning + ")";
            return null;
        }

        #region DataMembers

        [DataMember]
        public int Ordning { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public NodInfo Nod { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public NodKlassInfo NodKlass { get; set; }
        /// <summary>
        /// With EmitDefaultValue false, a false value is left out of the message, and a reader
        /// still gets false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool ÄrHuvudEntitet { get; set; }

        #endregion
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class HämtaAvserNodStigArg
    {
        #region DataMembers

        [DataMember]
        public Int64 AvserNodId { get; set; }
        /// <summary>
        /// Datum and NodStrukturId are nullable and, unlike the step members above, always written,
        /// as nil when null.
        /// </summary>
        [DataMember]
        public DateTime? Datum { get; set; }
        [DataMember]
        public Int16? NodStrukturId { get; set; }
        [DataMember]
        public string NodStrukturReferensnamn { get; set; }
        [DataMember]
        public bool HämtaFöräldrar { get; set; }
        [DataMember]
        public bool HämtaBarn { get; set; }
        [DataMember]
        public bool InkluderaFörstaHuvudEntitet { get; set; }
        [DataMember] 
        public bool InkluderaAvserNod { get; set; }
        #endregion
    }
}
