/*
 * Record with a nullable NodKlassId, several strings, a Borttagen bool and an array of
 * ÄrendeKlassTidpunktTyp entries.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class NodKlass
    {
        public int? NodKlassId { get; set; }

        public string Beteckning { get; set; }

        public string Kod { get; set; }

        /// <summary>
        /// Plain bool, so it reads as false when not set.
        /// </summary>
        public bool Borttagen { get; set; }

        public string Kortbeteckning { get; set; }

        public string SystemName { get; set; }

        public ÄrendeKlassTidpunktTyp[] ÄrendeKlassTidpunktLista { get; set; }
    }
}
