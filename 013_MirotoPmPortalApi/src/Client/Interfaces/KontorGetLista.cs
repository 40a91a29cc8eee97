using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    /// <summary>
    /// Hämta lista med alla kontor
    /// Denna förfrågan kräver autentisering.
    /// </summary>
    [Api("Lista alla kontor")]
    [Route("/kontor", "GET, OPTIONS")]
    public class KontorGetLista : Förfrågan, IReturn<Kontor[]>
    {

    }
}
