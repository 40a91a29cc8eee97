/*
 * Fetches a file's content for the session customer as raw bytes.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionDokumentGet
    /// <summary>
    /// Häma filinnehåll
    /// </summary>
    [Api("Häma filinnehåll")]
    [Route("/session/kund/dokument/{EntitetfilId}", "GET, OPTIONS")]
    public class SessionDokumentGet : FörfråganMedSession, IReturn<byte[]>, IReturn
    {
        /// <summary>
        /// Id på entitetsfilen
        /// </summary>
        public long EntitetfilId { get; set; }

        /// <summary>
        /// The {EntitetfilId} path segment binds to the property of that name, so both must keep
        /// the same spelling.
        /// </summary>
        public SessionDokumentGet() : base() { }
    }
    #endregion
}
