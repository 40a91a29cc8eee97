/*
 * PATCH request that sets the read flag on one general-errand message, chosen by id, with an
 * untyped response.
 */
using ServiceStack;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/general/messages/{id}", "PATCH, OPTIONS")]
    public class ErrandsGeneralItemMessagePatch : IReturn<object>
    {
        public string id { get; set; }
        public bool read { get; set; }
    }


}
