using ServiceStack;
using Miroto.Pm.PortalApi.Client.Interfaces.Types;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region SkapaLoginPost
    /// <summary>
    /// Skapa login på aktören för nyinskrivningen
    /// </summary>
    [Route("/skapaLogin", "POST, OPTIONS")]
    public class SkapaLoginPost : Förfrågan, IReturn<SkapaLogin>, IReturn
    {
        /// <summary>
        /// Användarens namn
        /// </summary>
        public string Användarnamn { get; set; }
        /// <summary>
        /// Lösenord
        /// </summary>
        public string Lösenord { get; set; }
        /// <summary>
        /// Visningsnamn
        /// </summary>
        public string Visningsnamn { get; set; }

        /// <summary>
        /// This request derives from Förfrågan, not FörfråganMedSession, so no session key is sent;
        /// it can be called before a login exists.
        /// </summary>
        public SkapaLoginPost() : base() { }
    }
    #endregion
}
