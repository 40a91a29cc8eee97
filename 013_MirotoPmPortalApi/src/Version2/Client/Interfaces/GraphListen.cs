/*
 * Request type that routes two listen paths to one handler returning an MVC ActionResult; neither
 * route names a verb, so any verb matches.
 */
using ServiceStack;
using System.Web.Mvc;

namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/system/integrations/microsoft/graph-v1/listen")]
    [Route("/v2/system/integrations/microsoft/graph-v1/ListenLife")]
    public class GraphListen : IReturn<ActionResult>
    {
    }
}
