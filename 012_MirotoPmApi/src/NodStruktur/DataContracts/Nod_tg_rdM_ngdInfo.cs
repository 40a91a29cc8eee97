/*
 * Pairs a nullable Värde with its EnhetInfo. A Värde of 12.5 only has meaning together with the
 * Enhet it is measured in.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdMängdInfo
    {
        [DataMember]
        public decimal? Värde { get; set; }

        [DataMember]
        public EnhetInfo Enhet { get; set; }
    }
}
