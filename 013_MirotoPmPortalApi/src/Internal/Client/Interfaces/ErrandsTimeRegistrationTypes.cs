/*
 * Wrapper holding the list of time registration types.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsTimeRegistrationTypes
    {
        public List<ErrandsTimeRegistrationTypesItem> items { get; set; }
    }
}
