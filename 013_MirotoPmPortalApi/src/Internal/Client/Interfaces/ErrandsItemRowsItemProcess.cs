/*
 * Row-level process, made of an id and its active ErrandsProcessStep; it has the same shape as
 * ErrandsItemProcess.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemRowsItemProcess
    {
        public string id { get; set; }
        public ErrandsProcessStep activeStep { get; set; }
    }
}
