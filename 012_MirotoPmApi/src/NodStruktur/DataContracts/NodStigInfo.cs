using Miroto.Pm.Api.Ärende.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Information om noder som ska läggas till i en nodstig
    /// </summary>
    [DataContract(Namespace = "http://schemas.fastighetsdata.example/x1/pm/fastighet/ws/1")]
    public class NodStigInfo
    {
        /// <inheritdoc />
        public override string ToString()
        {
            // The checks run in a fixed order: Nod first, then NodKlass, then DetaljTyp. The first
            // non-null value wins, so a path part with both Nod and NodKlass shows the node, e.g.
            // "X (3)". If all three are null, the result is null.
            if (Nod is { })
                return Nod+" ("+Ordning+")";
            if (NodKlass is { })
                return NodKlass+" ("+Ordning+")";
            if (DetaljTyp is { })
                return DetaljTyp + " (" + Ordning + ")";
            return null;
        }

        /// <summary>
        /// Ordningsnummer för placering i stigen
        /// </summary>
        [DataMember]
        public int Ordning { get; set; }
        /// <summary>
        /// Nod att ta med i nodstigen
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodInfo Nod { get; set; }

        /// <summary>
        /// Nodklass att ta med i nodstigen
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodKlassInfo NodKlass { get; set; }

        /// <summary>
        /// Nodklassdetalj att ta med i nodstigen (Baklänges kompt.)
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public NodKlassDetaljTypInfo DetaljTyp { get; set; }

        /// <summary>
        /// Om delen i nodstigen är huvudentiteten
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool ÄrHuvudEntitet { get; set; }
    }
}
