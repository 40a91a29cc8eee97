/*
 * Save argument for a contact note on ÄrendeRad: ÄrendeRadId, Visningsnamn, Förnamn, Efternamn,
 * Telefon, Mobil, Epost, Notering and HändelseReferensnamn. All members are always serialized,
 * with null strings written as nil.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class SparaÄrendeRadKontaktNoteringArg
    {
        [DataMember]
        public int ÄrendeRadId { get; set; }
        [DataMember]
        public string Visningsnamn { get; set; }
        [DataMember]
        public string Förnamn { get; set; }
        [DataMember]
        public string Efternamn { get; set; }
        [DataMember]
        public string Telefon { get; set; }
        [DataMember]
        public string Mobil { get; set; }
        [DataMember]
        public string Epost { get; set; }
        [DataMember]
        public string Notering { get; set; }
        [DataMember]
        public string HändelseReferensnamn { get; set; }
    }
}
