/*
 * POST to the files path that carries no bound properties and is answered with a string.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{

    [Route("/v2/system/files", "POST, OPTIONS")]
    public class SystemFilesItemPost : IReturn<string>
    {
    }
}
