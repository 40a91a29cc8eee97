/*
 * Response to the errand message PUT, carrying one string id.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsItemMessagesItemResult
    {
        public string id { get; set; }
    }
}
