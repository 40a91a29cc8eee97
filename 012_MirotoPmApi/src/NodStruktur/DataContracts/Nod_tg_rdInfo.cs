/*
 * Contracts for an action on a specific node and its cost block. NodÅtgärdInfo links the node, the
 * class-level action definition, cause, cost, priority, quantity, model and price. It also carries
 * a created node, lifecycle timestamps and several stored totals.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Three nullable decimals, so an unknown cost stays distinct from a cost of 0.
    /// </summary>
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdEnkelKostnadInfo
    {
        [DataMember] public decimal? KundKostnad { get; set; }

        [DataMember] public decimal? FaktiskKostnad { get; set; }

        [DataMember] public decimal? KostnadFaktor { get; set; }
    }

    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdInfo
    {
        /// <summary>
        /// Nullable id, so an instance can be sent before it has an id.
        /// </summary>
        [DataMember]
        public int? NodÅtgärdId { get; set; }

        /// <summary>
        /// These lifecycle timestamps are all DateTime? and serialize as nil when unset.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public bool Temporär { get; set; }

        [DataMember]
        public DateTime? Skapad { get; set; }

        [DataMember]
        public DateTime? Utförd { get; set; }

        [DataMember]
        public int? EgetIntervall { get; set; }

        [DataMember]
        public TidenhetInfo EgetIntervallEnhet { get; set; }

        [DataMember]
        public DateTime? Beställd { get; set; }

        [DataMember]
        public DateTime? Planerad { get; set; }

        [DataMember]
        public DateTime? PlaneradBeräknad { get; set; }

        [DataMember]
        public DateTime? Avslutad { get; set; }
        
        [DataMember]
        public string Notering { get; set; }

        [DataMember]
        public NodÅtgärdNästaInfo NästaÅtgärd { get; set; }

        [DataMember]
        public long? HuvudEntitetId { get; set; }

        [DataMember]
        public string HuvudEntitetNummer {get; set; }

        /// <summary>
        /// Nod and SkapadNod both use NodInfo and are separate members; nothing here requires them
        /// to differ or match.
        /// </summary>
        [DataMember]
        public NodInfo Nod { get; set; }

        /// <summary>
        /// NodKlassÅtgärdInfo has its own Åtgärd member of this type, so pointing the two objects
        /// at each other forms a cycle that DataContractSerializer rejects without reference
        /// preservation.
        /// </summary>
        [DataMember]
        public NodKlassÅtgärdInfo Åtgärd { get; set; }

        [DataMember]
        public NodÅtgärdOrsakTypInfo Orsak { get; set; }

        [DataMember]
        public NodÅtgärdEnkelKostnadInfo Kostnad { get; set; }

        [DataMember]
        public NodÅtgärdPrioritetTypInfo Prioritet { get; set; }

        [DataMember]
        public NodÅtgärdMängdInfo Mängd { get; set; }

        /// <summary>
        /// Unlike the timestamps above, this is non-nullable, so an omitted value deserializes as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime UtförtInstalleratDatum { get; set; }

        [DataMember]
        public NodKlassÅtgärdStyrningInfo Modell { get; set; }

        [DataMember]
        public NodKlassÅtgärdPrisInfo Pris { get; set; }

        [DataMember]
        public NodInfo SkapadNod { get; set; }

        [DataMember]
        public NodÅtgärdUnderhållErbjudandeInfo UnderhållErbjudandeInfo { get; set; }

        [DataMember]
        public long? RabattPrisdelId { get; set; }

        [DataMember]
        public long? RabattPrisdelPrisId { get; set; }

        [DataMember]
        public string RabattPrisdelTypBeteckning { get; set; }

        /// <summary>
        /// The members from here to the end are plain settable values; no code in this class
        /// computes them from the other fields.
        /// </summary>
        [DataMember]
        public NodInfoMängd MängdKompilerad { get; set; }

        [DataMember]
        public int? IntervallVärdeKompilerad { get; set; }

        [DataMember]
        public TidenhetInfo IntervallEnhetKompilerad { get; set; }

        [DataMember]
        public decimal? TotalPrisKompilerad { get; set; }

        [DataMember]
        public decimal? RabattKompilerad { get; set; }

        [DataMember]
        public decimal? PrisKompilerad { get; set; }

        [DataMember]
        public decimal? RestvärdeKompilerad { get; set; }

    }
}
