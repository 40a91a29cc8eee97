using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    /// <summary>
    /// Hämta Byggnadstyper
    /// Denna förfrågan kräver autentisering.
    /// </summary>
    [Route("/Byggnad", "GET, OPTIONS")]
    public class ByggnadGet : Förfrågan, IReturn<Byggnad[]>
    {
    }
}
