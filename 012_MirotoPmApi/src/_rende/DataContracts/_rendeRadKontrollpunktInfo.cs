namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System;
    using System.Runtime.Serialization;

    using Miroto.Pm.Api.NodStruktur.DataContracts;


    /// <summary>
    /// Representerar ärendeRadKontrollpunkt.
    /// </summary>
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeRadKontrollpunktInfo
    {

        /// <summary>
        ///  Hämtar eller sätter id.
        /// </summary>
        [DataMember]
        public long ÄrendeRadKontrollpunktId
        {
            // Non-nullable, so an unsaved checkpoint row arrives with id zero.
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätter hänvisning till ärende.
        /// </summary>
        [DataMember]
        public ÄrendeInfo Ärende
        {
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätter huvudentitet.
        /// </summary>
        [DataMember]
        public ÄrendeRadAvserHuvudentitetInfo Huvudentitet
        {
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätter hänvisning till ärendeRad.
        /// </summary>
        [DataMember]
        public ÄrendeRadInfo ÄrendeRad
        {
            get;
            set;
        }

        /// <inheritdoc cref="ÄrendeKontrollpunktMallInfo.Beteckning"/>
        [DataMember]
        public string ÄrendeKontrollpunktBeteckning
        {
            get;
            set;
        }

        /// <summary>
        /// Hämta eller sätter front beteckning för &amp;&amp;NodKlassId id.
        /// </summary>
        [DataMember]
        public int ÄrendeKontrollpunktNodKlassId
        {
            // Non-nullable int; a missing value deserializes as zero and does not mean no class.
            get;
            set;
        }

        /// <inheritdoc cref="NodStruktur.DataContracts.NodKlassInfo.NodInfo"/>
        [DataMember]
        public NodInfo ÄrendeKontrollpunktNodKlassNodInfo
        {
            get;
            set;
        }

        /// <inheritdoc cref="NodStruktur.DataContracts.NodKlassInfo.Beteckning"/>
        [DataMember]
        public string ÄrendeKontrollpunktNodKlassBeteckning
        {
            get;
            set;
        }

        /// <inheritdoc cref="NodStruktur.DataContracts.NodKlassInfo.Typ"/>
        [DataMember]
        public string ÄrendeKontrollpunktNodKlassUnderBeteckning
        {
            get;
            set;
        }

        /// <inheritdoc cref="NodStruktur.DataContracts.NodKlassInfo.NodKlassId"/>
        [DataMember]
        public int? ÄrendeKontrollpunktAvserNodKlassId
        {
            // The target node class, node id and action time below are nullable because a
            // checkpoint need not point at a target node.
            get;
            set;
        }

        /// <inheritdoc cref="NodStruktur.DataContracts.NodKlassInfo.Beteckning"/>
        [DataMember]
        public string ÄrendeKontrollpunktAvserBeteckning
        {
            get;
            set;
        }

        /// <inheritdoc cref="NodStruktur.DataContracts.NodInfo.NodId"/>
        [DataMember]
        public long? ÄrendeKontrollpunktAvserNodId
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter när &amp;&amp;NodAvserId åtgärden är utförd.
        /// </summary>
        [DataMember]
        public DateTime? ÄrendeKontrollpunktAvserNodåtgärdUtförd
        {
            // Null means the action on the target node has not been carried out.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter id för kontrollpunktmalltyp.
        /// </summary>
        [DataMember]
        public short? ÄrendeKontrollpunktMallTypId
        {
            // Nullable short, matching the short id on ÄrendeKontrollpunktMallTypInfo.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter Namn på kontrollpunktmalltyp.
        /// </summary>
        [DataMember]
        public string ÄrendeKontrollpunktMallTypBeteckning
        {
            get;
            set;
        }

        /// <inheritdoc cref="ÄrendeKontrollpunktMallInfo.ÄnvändPåNodKlassId"/>
        [DataMember]
        public int AnvändPåNodKlassId
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter utlåtande.
        /// </summary>
        [DataMember]
        public ÄrendeKontrollpunktUtlåtandeInfo Utlåtande
        {
            // The statement links back to this row through its own ÄrendeRadKontrollpunkt member,
            // so the object graph can contain a cycle.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter utrymmeNodId.
        /// </summary>
        [DataMember]
        public long? UtrymmeNodId
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter kopplat mot TopNodId.
        /// </summary>
        [DataMember]
        public long KoppladMotTopNodId
        {
            // Non-nullable, unlike UtrymmeNodId, so every checkpoint row carries a top node id.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter om ärendekontrollpunktmallen har borttagen datum satt.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen
        {
            // A non-null value means the checkpoint template has a removal date set.
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter ärenderadkontrollpunktdatainfo.
        /// </summary>
        [DataMember]
        public ÄrendeRadKontrollpunktDataInfoInfo ÄrendeRadKontrollpunktDataInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Hämtar eller sätter DII-hjälptext.
        /// </summary>
        [DataMember]
        public string Hjälptext
        {
            get;
            set;
        }
    }
}
