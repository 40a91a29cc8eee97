/*
 * Pairs an event type with a button in one serializable contract and holds no logic.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadProcessStegHändelseInfo
    {
        [DataMember]
        public ÄrendeHändelseTyp HändelseTyp { get; set; }

        [DataMember]
        public ÄrendeKnapp Knapp { get; set; }
    }
}
