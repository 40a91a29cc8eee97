using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    #region UthyrningsProcessGetLista
    /// <summary>
    /// Lista alla uthyrningsprocesser
    /// </summary>
    [Api("Lista alla uthyrningsprocesser")]
    [Route("/uthyrningsprocess", "GET, OPTIONS")]
    public class UthyrningsProcessGetLista : Förfrågan, IReturn<Uthyrningsprocess[]>, IReturn
    {
    }
    #endregion
}
