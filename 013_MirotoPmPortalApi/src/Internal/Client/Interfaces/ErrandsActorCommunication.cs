/*
 * Contact details for an ErrandsActor: flat email, address, phone and mobile strings, plus a
 * separate list of ErrandsActorCommunicationItem entries under items.
 */
using System.Collections.Generic;

namespace Miroto.Pm.PortalApi.Internal.Client.Interfaces
{
    public partial class ErrandsActorCommunication
    {
        public string email { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }

        public List<ErrandsActorCommunicationItem> items { get; set; }
    }
}
