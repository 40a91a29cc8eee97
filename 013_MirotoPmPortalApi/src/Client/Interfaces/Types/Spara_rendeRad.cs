/*
 * Row with Avser, Beskrivning and Specifikation strings, a nullable NyckelhanteringId and
 * FelbeskrivningstypId, a Nyckelhanteringsnotering, and an array of SparaÄrendeRadMedia.
 */
namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SparaÄrendeRad
    {
        public string Avser { get; set; }

        public string Beskrivning { get; set; }

        public int? NyckelhanteringId { get; set; }

        public string Nyckelhanteringsnotering { get; set; }

        public int? FelbeskrivningstypId { get; set; }

        public string Specifikation { get; set; }

        public SparaÄrendeRadMedia[] Media { get; set; }
    }
}
