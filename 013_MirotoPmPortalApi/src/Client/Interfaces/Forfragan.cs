using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region Förfrågan
    /// <summary>
    /// Basklass för förfrågningar
    /// </summary>
    public abstract class Förfrågan 
    {
        /// <summary>
        /// API-nyckeln
        /// </summary>
        public string ApiNyckel { get; set; }
        /// <summary>
        /// Klientens IP-adress
        /// </summary>
        public string Klientadress { get; set; }
    }
    #endregion
}
