namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    using System.Diagnostics.CodeAnalysis;
    using ServiceStack;
    using Miroto.Pm.PortalApi;
    using Miroto.Pm.PortalApi.Version2.Services.Components;

    /// <summary>
    /// GET: /v2/errands/general/messages/attachements/{id}
    /// </summary>
    [Route("/v2/errands/general/messages/attachements/{id}", "GET, OPTIONS")]
    public class ErrandsGeneralItemMessagesItemAttachementsItemGet : IReturn<object>
    {
        /// <summary>
        /// The attachment id
        /// </summary>
        public string id { get; set; }
    }
}
