/*
 * Settings for a new entity tied to an ärende class: type name, default label, ordering value and
 * entity part id. All of them are always serialized.
 */
using Miroto.Pm.WcfContracts.Fastighet;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeInställningÄrendeKlassInfoNyEntitet
    {
        [DataMember]
        public string Typnamn { get; set; }

        [DataMember]
        public string StandardBeteckning { get; set; }

        [DataMember]
        public int Ordning { get; set; }

        [DataMember]
        public int EntitetDelId { get; set; }
    }
}
