/*
 * POST-only request whose body ServiceStack leaves unread and hands over raw as RequestStream; it
 * is answered with a string.
 */
using ServiceStack;
using ServiceStack.Web;
using System.IO;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/system/integrations/bfs/service", "POST")]
    public class SystemIntegrationsBfsServicePost : IRequiresRequestStream, IReturn<string>
    {
        public Stream RequestStream { get; set; }
    }
}
