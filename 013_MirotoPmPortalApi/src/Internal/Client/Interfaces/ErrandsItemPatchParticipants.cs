/*
 * Wrapper carrying the list of participant changes that ErrandsItemPatch.participants sends.
 */
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public class ErrandsItemPatchParticipants
    {
        public List<ErrandsItemPatchParticipantsItem> items { get; set; }
    }
}
