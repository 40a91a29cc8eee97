using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    /// <summary>
    /// Hämta lista med alla landkoder
    /// Denna förfrågan kräver autentisering.
    /// </summary>
    [Api("Lista alla landkoder")]
    [Route("/land", "GET, OPTIONS")]
    public class SessionLandGetLista : FörfråganMedSession, IReturn<Land[]>
    {

    }

    /// <summary>
    /// Hämta lista med alla språkkoder
    /// Denna förfrågan kräver autentisering.
    /// </summary>
    [Api("Lista alla språkkoder")]
    [Route("/sprak", "GET, OPTIONS")]
    public class SessionSprakGetLista : FörfråganMedSession, IReturn<Sprak[]>
    {

    }
}
