/*
 * Process reference for an errand item, made of its id and the currently active
 * ErrandsProcessStep.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemProcess
    {
        public string id { get; set; }
        public ErrandsProcessStep activeStep { get; set; }
    }
}
