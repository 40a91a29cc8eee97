/*
 * Empty ServiceStack request for DELETE on /v2/actor; IReturnVoid declares that the call returns
 * no response body.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    [Route("/v2/actor", "DELETE, OPTIONS")]
    public class ActorDelete : IReturnVoid
    {
    }
}
