/*
 * Interest listing row for a market actor. Borttagen is non-nullable, so an unset value reads as
 * DateTime.MinValue, while Skapad can be null.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknadAktörIntresse
    {
        public long Id { get; set; }
        public DateTime Borttagen { get; set; }
        public string Nummer { get; set; }
        public string Adress { get; set; }
        public string Status { get; set; }
        public DateTime? Skapad { get; set; }
    }
}
