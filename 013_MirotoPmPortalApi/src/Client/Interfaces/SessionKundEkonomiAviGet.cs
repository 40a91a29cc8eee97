using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SessionKundEkonomiAviGet
    /// <summary>
    /// Hämta en aviseringsfil
    /// </summary>
    [Api("Hämta utskrift")]
    [Route("/session/kund/ekonomi/avisering/{AviseringId}", "GET, OPTIONS")]
    public class SessionKundEkonomiAviGet : FörfråganMedSession, IReturn<byte[]>, IReturn
    {
        /// <summary>
        /// Id på en avisering
        /// </summary>
        public long AviseringId { get; set; }

        /// <summary>
        /// ServiceStack needs a public parameterless constructor to build this request from the
        /// route and query string, so keep it when adding other constructors.
        /// </summary>
        public SessionKundEkonomiAviGet() : base() { }
    }
    #endregion
}
