/*
 * PATCH request that sets the read flag on one errand message, chosen by its id.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/messages/{id}", "PATCH, OPTIONS")]
    public class ErrandsItemMessagesItemPatch : IReturn<object>
    {
        public string id { get; set; }
        public bool read { get; set; }
    }
}
