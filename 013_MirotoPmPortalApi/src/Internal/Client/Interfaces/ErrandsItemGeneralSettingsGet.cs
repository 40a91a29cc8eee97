/*
 * GET request for the general settings of an errand item class. The classifications and
 * participants flags are plain bools, so omitted ones bind as false.
 */
using ServiceStack;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/general/settings/", "GET, OPTIONS")]
    public class ErrandsItemGeneralSettingsGet
    {
        public string errandsItemClassId { get; set; }
        public bool classifications { get; set; }
        public bool participants { get; set; }
    }
}
