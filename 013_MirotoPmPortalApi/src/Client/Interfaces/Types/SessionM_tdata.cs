/*
 * Leaf of the SessionMätdataAnläggning to SessionMätare to SessionMätdata nesting; every
 * value-type field here is nullable, so any reading may be absent.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMätdata
    {
        public decimal? Förbrukning { get; set; }

        public decimal? Mätarställning { get; set; }

        public string Enhet { get; set; }

        public DateTime? Tom { get; set; }

        public DateTime? Datum { get; set; }

        public decimal? Kostnad { get; set; }

        /// <summary>
        /// A bool?, so null is distinct from an explicit false.
        /// </summary>
        public bool? Debiterad { get; set; }

        public DateTime? AvlästTid { get; set; }

        public decimal? Pris { get; set; }

        public decimal? Apris { get; set; }

        public DateTime? DebiterasTidigast { get; set; }
    }
}
