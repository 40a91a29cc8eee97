/*
 * Describes an action type by id, four text fields and a NodKlassÅtgärdAvrapporteringInfo. The id
 * is non-nullable and defaults to 0 when omitted, while the strings and nested object stay null.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdNodKlassÅtgärdTypInfo
    {
        [DataMember]
        public int NodKlassÅtgärdTypId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Kortbeteckning { get; set; }

        [DataMember]
        public string KodBeteckning { get; set; }

        [DataMember]
        public string Beskrivning { get; set; }

        [DataMember]
        public NodKlassÅtgärdAvrapporteringInfo Avrapportering { get; set; }
    }
}
