/*
 * PUT request that sends a message body to the errand {id} and is typed to return
 * ErrandsItemMessagesItemResult.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/{id}/messages", "PUT, OPTIONS")]
    public class ErrandsItemMessagesItemPut : IReturn<ErrandsItemMessagesItemResult>
    {
        public string id { get; set; }
        public string body { get; set; }
    }
}
