using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region UthyrningsProcessGet
    /// <summary>
    /// Förfrågan för uthyrningsprocess
    /// </summary>
    [Route("/uthyrningsprocess/{Id}", "GET, OPTIONS")]
    public class UthyrningsProcessGet : Förfrågan, IReturn<Uthyrningsprocess>, IReturn
    {
        /// <summary>
        /// Id för uthyrningsprocessen
        /// </summary>
        public long Id { get; set; }
    }
    #endregion
}
