/*
 * POST request that adds a participant to an errand item and declares the participant list as its
 * reply. The participant can be sent as a nested temporary contact with name, email and phone, or
 * through the contactPerson and manager strings; the class itself sets no rule between these.
 */
using ServiceStack;
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    [Route("/internal/errands/item/general/participant", "POST, OPTIONS")]
    public class ErrandsItemGeneralParticipantPost : IReturn<List<ErrandsParticipant>>
    {
        public ErrandsItemGeneralParticipantPostTemporary temporaryContact { get; set; }
        public string contactPerson { get; set; }
        public string manager { get; set; }
        public string errandsItemId { get; set; }
    }

    public class ErrandsItemGeneralParticipantPostTemporary
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    }
}
