/*
 * Container that holds a list of ErrandsDebitingItem entries under items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsDebiting
    {
        public List<ErrandsDebitingItem> items { get; set; }
    }
}
