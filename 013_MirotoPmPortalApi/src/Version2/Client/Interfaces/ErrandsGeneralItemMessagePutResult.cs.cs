/*
 * Response to the general-errand message PUT, holding only a string id.
 */
namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    public class ErrandsGeneralItemMessageResult
    {
        public string id { get; set; }
    }
}
