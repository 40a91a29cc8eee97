/*
 * PATCH request that edits a participant's temporary contact details on an errand item and
 * declares the participant list as its reply. Each temp field is wrapped in Patch<string>, while
 * actorId and errandsItemId are plain ids.
 */
using ServiceStack;
using System.Collections.Generic;
using Miroto.Pm.PortalApi.Version2.Client.Interfaces;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/general/participant", "PATCH, OPTIONS")]
    public class ErrandsItemGeneralParticipantPatch : IReturn<List<ErrandsParticipant>>
    {
        public string actorId { get; set; }
        public Patch<string> tempFirstName { get; set; }
        public Patch<string> tempLastName { get; set; }
        public Patch<string> tempEmail { get; set; }
        public Patch<string> tempPhone { get; set; }
        public string errandsItemId { get; set; }
    }
}
