/*
 * POST request adding a property to an errand item. typeId picks the property type, and value
 * reuses the same value object that the read shape ErrandsItemPropertiesItem carries.
 */
using ServiceStack;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/properties", "POST, OPTIONS")]
    public class ErrandsItemPropertiesItemPost
    {
        public string errandsItemId { get; set; }
        public string typeId { get; set; }
        public string propertiesItemId { get; set; }
        public ErrandsItemPropertiesItemValue value { get; set; }
    }
}
