using Miroto.Pm.PortalApi.Client.Interfaces.Types;
using ServiceStack;

namespace Miroto.Pm.PortalApi.Client.Interfaces
{
    /// <summary>
    /// Hämta arbetsområden
    /// Denna förfrågan kräver autentisering.
    /// </summary>
    [Route("/husvardsansvar", "GET, OPTIONS")]
    public class HusvärdsansvarGet : Förfrågan, IReturn<Husvärdsansvar[]>
    {

    }

    /// <summary>
    /// Hämta lista med alla husvärdar
    /// Denna förfrågan kräver autentisering.
    /// </summary>
    [Api("Lista alla husvärdar")]
    [Route("/husvard", "GET, OPTIONS")]
    public class HusvardGetLista : Förfrågan, IReturn<Husvärd[]>
    {

    }
}
