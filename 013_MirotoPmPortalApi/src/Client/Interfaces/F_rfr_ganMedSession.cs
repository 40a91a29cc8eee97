using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region FörfråganMedSession
    /// <summary>
    /// Basklass för förfrågningar där en session är angiven
    /// </summary>
    public abstract class FörfråganMedSession : Förfrågan
    {
        /// <summary>
        /// Sessionsnyckel
        /// </summary>
        public string Sessionsnyckel { get; set; }
    }
    #endregion
}
