/*
 * Education entry for a market actor: description, school, town, contact person and phone, an
 * optional Fom to Tom period, and the education type as id, label and system name.
 */
using System;

namespace Miroto.Pm.PortalApi.Client.Interfaces.Types
{
    public class SessionMarknadAktörUtbildning
    {
        public long Id { get; set; }
        public string Beskrivning { get; set; }
        public string Lärosäte { get; set; }
        public string Ort { get; set; }
        public string Kontaktperson { get; set; }
        public string Telefonnummer { get; set; }
        public DateTime? Fom { get; set; }
        public DateTime? Tom { get; set; }
        public long MarknadUtbildningTypId { get; set; }
        public string MarknadUtbildningTypBeteckning { get; set; }
        public string MarknadUtbildningTypSystemName { get; set; }
    }
}
