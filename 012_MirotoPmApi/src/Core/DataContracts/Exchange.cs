/*
 * Request contract that names an actor by AktörId and can narrow the request to one case and case
 * row. EgenskapVärden is left out of the serialized message when it is null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeNyckelFörExchangeArg
    {
        [DataMember(EmitDefaultValue = false)]
        public ExchangeEgenskapVärden? EgenskapVärden { get; set; }
        [DataMember]
        public long AktörId { get; set; }
        [DataMember]
        public long? ÄrendeId { get; set; }
        [DataMember]
        public int? ÄrendeRadId { get; set; }
    }
}
