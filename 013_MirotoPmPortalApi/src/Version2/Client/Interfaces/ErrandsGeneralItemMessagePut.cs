/*
 * PUT request that sends a message body to the general errand {id}; the typed response carries a
 * single string id.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/general/{id}/messages", "PUT, OPTIONS")]
    public class ErrandsGeneralItemMessagePut : IReturn<ErrandsGeneralItemMessageResult>
    {
        public string id { get; set; }
        public string body { get; set; }
    }
}
