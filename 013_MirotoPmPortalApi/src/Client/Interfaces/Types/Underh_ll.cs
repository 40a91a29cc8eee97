/*
 * Data row for one maintenance action on a node: identity and path, dates from creation through
 * ordering, planning, execution and closing, interval and time estimates, cost, price and discount
 * figures, a validity period, and the object it concerns.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class Underhåll
    {
        /// <summary>
        /// NodId is the only required identifier; the action and object ids are nullable.
        /// </summary>
        public long NodId { get; set; }
        public int? NodÅtgärdId { get; set; }
        public string Nummer { get; set; }
        public string Sökväg { get; set; }
        public DateTime? Skapad { get; set; }
        public DateTime? Utförd { get; set; }
        public DateTime? Planerad { get; set; }
        public DateTime? Beställd { get; set; }
        public DateTime? ErbjudandeAccepterad { get; set; }
        public string Modell { get; set; }
        /// <summary>
        /// Each interval is a value plus a unit given by reference name and three labels (short,
        /// plural, singular); this Modell-prefixed set belongs to the model, and the plain set
        /// further down belongs to this item.
        /// </summary>
        public int? ModellInterVallVärde { get; set; }
        public string ModellInterVallEnhetReferensnamn { get; set; }
        public string ModellIntervallEnhetBeteckningKort { get; set; }
        public string ModellIntervallEnhetBeteckningPlural { get; set; }
        public string ModellIntervallEnhetBeteckning { get; set; }
        public decimal? ModellTidsÅtgångTimmar { get; set; }
        public int? InterVallVärde { get; set; }
        public string InterVallEnhetReferensnamn { get; set; }
        public string IntervallEnhetBeteckningKort { get; set; }
        public string IntervallEnhetBeteckningPlural { get; set; }
        public string IntervallEnhetBeteckning { get; set; }
        public DateTime? Avslutad { get; set; }
        public string Orsak { get; set; }
        public string Åtgärd { get; set; }
        public string Avser { get; set; }
        public string Notering { get; set; }
        public decimal? FaktiskKostnad { get; set; }
        public decimal? TidsÅtgångTimmar { get; set; }
        public DateTime? GiltigFrom { get; set; }
        public DateTime? GiltigTom { get; set; }
        public DateTime? Borttagen { get; set; }
        public int? NodKlassÅtgärdIntervallId { get; set; }
        public decimal? TotalPris { get; set; }
        public decimal? RestVärde { get; set; }
        public decimal? Rabatt { get; set; }
        /// <summary>
        /// Årsrabatt and Hyreshöjande are plain bools that default to false, while the amounts and
        /// dates here are nullable and null when absent.
        /// </summary>
        public bool Årsrabatt { get; set; }
        public long? ObjektId { get; set; }
        public string ObjektNummer { get; set; }
        public string ObjektAdress { get; set; }
        public bool Hyreshöjande { get; set; }
    }
}
