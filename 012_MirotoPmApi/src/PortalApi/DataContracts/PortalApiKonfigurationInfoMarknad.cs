/*
 * Holds plain configuration records for the portal: application part functions with an active
 * flag, and market settings listing advert types with their optional limits. These classes carry
 * no DataContract attributes and no logic.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    public class PortalApiKonfigurationInfoApplikationDelFunktion
    {
        public int ApplikationDelFunktionId { get; set; }
        public string SystemName { get; set; }
        public string Beteckning { get; set; }
        public bool Aktiv { get; set; }
    }
    public class PortalApiKonfigurationInfoMarknad
    {
        /// <summary>
        /// Not initialized here, so the list is null until assigned.
        /// </summary>
        public List<PortalApiKonfigurationInfoMarknadAnnonsTyp> AnnonsTyper { get; set; }
    }
    public class PortalApiKonfigurationInfoMarknadAnnonsTyp
    {
        public string Id { get; set; }
        public string SystemName { get; set; }
        public string Beteckning { get; set; }
        public string Beskrivning { get; set; }
        /// <summary>
        /// Each limit is nullable, so null means no limit was set rather than a limit of zero.
        /// </summary>
        public int? AntalIntresseanmälningarMax { get; set; }
        public short? AntalRumMax { get; set; }
        public int? StorlekMax { get; set; }
        public int? PrisMax { get; set; }
        /// <summary>
        /// Holds icon markup as a string.
        /// </summary>
        public string IkonSvg { get; set; }
    }
}
