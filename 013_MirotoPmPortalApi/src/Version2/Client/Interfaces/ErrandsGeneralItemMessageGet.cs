/*
 * ServiceStack request that lists the messages of the general errand {id} and is typed to return
 * ErrandsGeneralItemMessages. Properties outside the route template travel as query parameters.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces.Types;


namespace Miroto.Pm.PortalApi.Version2.Client.Interfaces
{
    [Route("/v2/errands/general/{id}/messages", "GET, OPTIONS")]
    public class ErrandsGeneralItemMessageGet : IReturn<ErrandsGeneralItemMessages>
    {
        public string id { get; set; }
        public int offset { get; set; }
        public int limit { get; set; }
        public ErrandsGeneralItemMessageGetOrder order { get; set; }
        public bool orderReverse { get; set; }
    }
}
