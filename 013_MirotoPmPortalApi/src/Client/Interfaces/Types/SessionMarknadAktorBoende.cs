/*
 * Housing entry of a market actor: move-in date, name, contact person and phone, and the housing
 * type as id, label and system name.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknadAktörBoende
    {
        public long Id { get; set; }
        public DateTime? Inflyttad { get; set; }
        public string Namn { get; set; }
        public string Kontaktperson { get; set; }
        public string Telefonnummer { get; set; }
        public int MarknadBoendeTypId { get; set; }
        public string MarknadBoendeTypBeteckning { get; set; }
        public string MarknadBoendeTypSystemName { get; set; }
    }
}
