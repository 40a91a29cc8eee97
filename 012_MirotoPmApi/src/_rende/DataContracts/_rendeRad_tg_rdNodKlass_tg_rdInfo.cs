/*
 * Carries an action id with an optional interval, given as a value and a TidenhetInfo unit. The
 * value may be null, while the id defaults to 0.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÅtgärdNodKlassÅtgärdInfo
    {
        [DataMember]
        public int NodKlassÅtgärdId { get; set; }

        [DataMember]
        public int? IntervallVärde { get; set; }

        [DataMember]
        public TidenhetInfo IntervallEnhet { get; set; }
    }
}
