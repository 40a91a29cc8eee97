/*
 * One delivery channel of a notification message: channel type, notified flag, UTC completion or
 * abandonment time, and the subject and body text.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class NotifieringMeddelandeKanal
    {
        public NotifieringKanalTyp KanalTyp { get; set; }
        public bool Notifierad { get; set; }
        public DateTime? KlarUtc { get; set; }
        public DateTime? ÖvergivenUtc { get; set; }
        public string Ämne { get; set; }
        public string Brödtext { get; set; }
    }
}
