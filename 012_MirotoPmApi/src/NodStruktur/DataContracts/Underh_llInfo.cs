/*
 * Flat record keyed by NodId. It holds an optional NodÅtgärdId, a Sökväg, a run of nullable dates
 * from Skapad to ErbjudandeAccepterad, a model interval beside the entry's own interval, and cost,
 * time and price figures. Object identifiers come last. Every date and figure is nullable, so any
 * step can be missing.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class UnderhållInfo
    {
        [DataMember]
        public long NodId { get; set; }
        /// <summary>
        /// NodÅtgärdId is nullable while NodId is not, so an entry can exist without a linked
        /// NodÅtgärd.
        /// </summary>
        [DataMember]
        public int? NodÅtgärdId { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public string Sökväg { get; set; }
        /// <summary>
        /// Skapad, Utförd, Planerad, Beställd and ErbjudandeAccepterad are separate nullable dates,
        /// and the contract enforces no order between them.
        /// </summary>
        [DataMember]
        public DateTime? Skapad { get; set; }
        [DataMember]
        public DateTime? Utförd { get; set; }
        [DataMember]
        public DateTime? Planerad { get; set; }
        [DataMember]
        public DateTime? Beställd { get; set; }
        [DataMember]
        public DateTime? ErbjudandeAccepterad { get; set; }
        /// <summary>
        /// The Modell members hold the model's interval and hours. The same fields appear again
        /// without the prefix for the entry's own values, and both sets travel side by side.
        /// </summary>
        [DataMember]
        public string Modell { get; set; }
        /// <summary>
        /// Member casing such as InterVall here and Intervall in the following members is exactly
        /// the element name on the wire. Renaming a member changes what clients must send and read.
        /// </summary>
        [DataMember]
        public int? ModellInterVallVärde { get; set; }
        [DataMember]
        public string ModellInterVallEnhetReferensnamn { get; set; }
        [DataMember]
        public string ModellIntervallEnhetBeteckningKort { get; set; }
        [DataMember]
        public string ModellIntervallEnhetBeteckningPlural { get; set; }
        [DataMember]
        public string ModellIntervallEnhetBeteckning { get; set; }
        [DataMember]
        public decimal? ModellTidsÅtgångTimmar { get; set; }
        [DataMember]
        public int? InterVallVärde { get; set; }
        [DataMember]
        public string InterVallEnhetReferensnamn { get; set; }
        [DataMember]
        public string IntervallEnhetBeteckningKort { get; set; }
        [DataMember]
        public string IntervallEnhetBeteckningPlural { get; set; }
        [DataMember]
        public string IntervallEnhetBeteckning { get; set; }
        [DataMember]
        public DateTime? Avslutad { get; set; }
        [DataMember]
        public string Orsak { get; set; }
        [DataMember]
        public string Åtgärd { get; set; }
        [DataMember]
        public string Notering { get; set; }
        [DataMember]
        public decimal? FaktiskKostnad { get; set; }
        [DataMember]
        public decimal? TidsÅtgångTimmar { get; set; }
        [DataMember]
        public DateTime? GiltigFrom { get; set; }
        [DataMember]
        public DateTime? GiltigTom { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public int? NodKlassÅtgärdIntervallId { get; set; }
        [DataMember]
        public decimal? TotalPris { get; set; }
        [DataMember]
        public decimal? RestVärde { get; set; }
        [DataMember]
        public decimal? Rabatt { get; set; }
        /// <summary>
        /// Årsrabatt and Hyreshöjande are plain bools, so unlike the nullable figures they always
        /// carry a value, false when unset.
        /// </summary>
        [DataMember]
        public bool Årsrabatt { get; set; }
        /// <summary>
        /// ObjektId, ObjektNummer and ObjektAdress are carried separately from NodId, and ObjektId
        /// may be null.
        /// </summary>
        [DataMember]
        public long? ObjektId { get; set; }
        [DataMember]
        public string ObjektNummer { get; set; }
        [DataMember]
        public string ObjektAdress { get; set; }
        [DataMember]
        public bool Hyreshöjande { get; set; }
    }
}
