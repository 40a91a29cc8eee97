/*
 * Wrapper holding the list of general field items for an errand.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemGeneralFields
    {
        public List<ErrandsItemGeneralFieldsItem> items { get; set; }
    }
}
