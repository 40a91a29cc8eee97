/*
 * PUT request that uploads one attachment to a general-errand message. messageId and id fill the
 * route, and the display name, file name and raw byte content go in the request.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/general/messages/{messageId}/attachements/{id}", "PUT, OPTIONS")]
    public class ErrandsGeneralItemMessagesItemAttachementsItemPut : IReturn<object>
    {
        public string id { get; set; }
        public string messageId { get; set; }
        public string displayName { get; set; }
        public string fileName { get; set; }
        public byte[] content { get; set; }
    }
}
