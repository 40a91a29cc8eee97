/*
 * Flat record for one agreement version that mixes ids, numbers and date ranges with nested
 * Adress, AvtalAdress, PrisDel, Signering and AvtalUppsägning objects. Only Avtalstidfom and
 * AvtalVersionFom are non-nullable dates, so an instance built without them holds
 * DateTime.MinValue there; every other date uses null for no value. Hyra and Yta are strings
 * marked obsolete, and their messages point to the decimal Pris and Area.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class EgetAvtal
    {
        public bool Utkast { get; set; }

        public long AvtalId { get; set; }

        public string AvtalNummer { get; set; }

        public long AvtalVersionId { get; set; }

        public string AvtalVersionNummer { get; set; }

        public string AvtalVersionNummerNummer { get; set; }

        public int? AvtalTypId { get; set; }

        public string AvtalTypReferensNamn { get; set; }

        public DateTime Avtalstidfom { get; set; }

        public DateTime? Avtaltidtom { get; set; }

        public DateTime? AvtalFom { get; set; }

        public DateTime? AvtalTom { get; set; }

        public DateTime AvtalVersionFom { get; set; }

        public DateTime? AvtalVersionTom { get; set; }

        public string[] Kunder { get; set; }

        public AvtalAdress AviAdress { get; set; }

        public long ObjektNodId { get; set; }

        public string ObjektNummer { get; set; }

        public string ObjektTyp { get; set; }

        public string Lägenhetsnummer { get; set; }

        public string Skyltnummer { get; set; }

        public string Objektspecifikation { get; set; }

        /// <summary>
        /// This is a plain string, kept alongside the structured Adress that ObjektAdress holds.
        /// </summary>
        public string Adress { get; set; }

        public Adress ObjektAdress { get; set; }

        /// <summary>
        /// Obsolete with error set to false, so code that still uses this property compiles with a
        /// warning only.
        /// </summary>
        [Obsolete("Använd Pris", false)]
        public string Hyra { get; set; }

        /// <summary>
        /// Nullable decimal; null is distinct from a price of 0.
        /// </summary>
        public decimal? Pris { get; set; }

        [Obsolete("Använd Area", false)]
        public string Yta { get; set; }

        public decimal? Area { get; set; }

        public string Uppsägningstid { get; set; }

        public DateTime? UppsägningsDatum { get; set; }

        public PrisDel[] TilläggAvdrag { get; set; }

        public long? SamaviseradMedHuvudAvtalId { get; set; }

        public Signering Signering { get; set; }

        public AvtalUppsägning Uppsägning { get; set; }

        public bool? KrävAvtalUppsägningTyp { get; set; }
    }
}
