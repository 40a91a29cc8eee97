/*
 * Wrapper holding a list of participant entries for an errand item.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPostParticipants
    {
        public List<ErrandsItemPostParticipantsItem> items { get; set; }
    }
}
