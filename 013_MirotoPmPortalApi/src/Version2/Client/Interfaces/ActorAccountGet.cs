namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// GET information about this account
    /// </summary>
    [Route("/v2/actor/account", "GET, OPTIONS")]
    public class ActorAccountGet : IReturn<ActorAccount>
    {
    }
}
