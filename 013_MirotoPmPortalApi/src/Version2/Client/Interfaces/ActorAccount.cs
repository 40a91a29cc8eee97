namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// For making annonymous DTO into one we can export/implement.
    /// </summary>
    public class ActorAccount
    {
        /// <summary>
        /// Account identifier returned by ActorAccountGet; the only member.
        /// </summary>
        public string identifier { get; set; }
    }
}
