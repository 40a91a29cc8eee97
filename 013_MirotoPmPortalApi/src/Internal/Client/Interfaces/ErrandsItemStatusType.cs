/*
 * Status type carried by ErrandsProcessStep.statusType, with an id, reference and display names,
 * and a color string.
 */
namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsItemStatusType
    {
        public string id { get; set; }
        public string displayName { get; set; }
        public string color { get; set; }
        public string referenceName { get; set; }
    }
}
