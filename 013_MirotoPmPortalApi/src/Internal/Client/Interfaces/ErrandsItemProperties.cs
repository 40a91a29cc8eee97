/*
 * Wrapper holding the list of property items attached to an errand.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemProperties
    {
        public List<ErrandsItemPropertiesItem> items { get; set; }
    }
}
