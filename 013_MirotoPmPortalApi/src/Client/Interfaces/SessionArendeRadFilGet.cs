using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionArendeRadFilGet
    /// <summary>
    /// Hämta en fil som tillhör en ärenderad
    /// </summary>
    [Api("Hämta en fil som tillhör en ärenderad")]
    [Route("/session/arenderadfil/{ArendeId}/{ArendeRadId}/{FilesId}", "GET, OPTIONS")]
    public class SessionArendeRadFilGet : FörfråganMedSession, IReturn<byte[]>, IReturn
    {
        /// <summary>
        /// Id på ärendet som filen tillhör
        /// </summary>
        public long ArendeId { get; set; }
        /// <summary>
        /// Id på ärenderaden som filen tillhör
        /// </summary>
        public long ArendeRadId { get; set; }
        /// <summary>
        /// Id på filen som ska hämtas
        /// </summary>
        public long FilesId { get; set; }

        /// <summary>
        /// All three ids are route segments, so each must be set for the URL to resolve; a file is
        /// addressed by its case, its row and its own id together.
        /// </summary>
        public SessionArendeRadFilGet() : base() { }
    }
    #endregion

    #region SessionBesiktningsProtokollGet
    /// <summary>
    /// Hämta Besiktningsprotokoll
    /// </summary>
    [Api("Hämta Besiktningsprotokoll")]
    [Route("/session/arende/protokoll/{ArendeId}/{InflyttandeHyresgäst}", "GET, OPTIONS")]
    public class SessionBesiktningsProtokollGet : FörfråganMedSession, IReturn<byte[]>, IReturn
    {
        /// <summary>
        /// Id på ärendet som filen tillhör
        /// </summary>
        public long ArendeId { get; set; }
        /// <summary>
        /// Protokollet gäller inflyttande hyresgäst?
        /// </summary>
        public bool InflyttandeHyresgäst { get; set; }

        /// <summary>
        /// InflyttandeHyresgäst is a route segment, so false is still written into the path and
        /// selects the protocol for the other tenant.
        /// </summary>
        public SessionBesiktningsProtokollGet() : base(){ }
    }
    #endregion
}
