using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeTypOrderAvserFelanmalanGet
    /// <summary>
    /// Hämta noder under ett objekt
    /// </summary>
    [Api("Hämta noder under ett objekt")]
    [Route("/session/arende/typ/{ArendeTyp}/{Anvandningstyp}/{Id}", "GET, OPTIONS")]
    public class SessionArendeTypOrderAvserFelanmalanGet : FörfråganMedSession, IReturn<ÄrendeAvserVäljareInställningar>, IReturn
    {
        /// <summary>
        /// Ärendetyp
        /// </summary>
        public string ArendeTyp { get; set; }
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Användningstyp
        /// </summary>
        public string Anvandningstyp { get; set; }
        /// <summary>
        /// Hämta information om felanmälan är aktiverad för angiven nod
        /// </summary>
        public bool HämtaAvser { get; set; }
        /// <summary>
        /// Hämta felbeskrivningar
        /// </summary>
        public bool HämtaFelbeskrivningstyper { get; set; }
        /// <summary>
        /// Hämta information om nyckelhanteringstypen
        /// </summary>
        public bool HämtaNyckelhanteringstyper { get; set; }

        /// <summary>
        /// Id, ArendeTyp and Anvandningstyp all come from the route path, so all three must be set
        /// or the URL cannot be built; the three flags travel in the query string and default to
        /// false.
        /// </summary>
        public SessionArendeTypOrderAvserFelanmalanGet() : base() { }
    }
    #endregion
}
