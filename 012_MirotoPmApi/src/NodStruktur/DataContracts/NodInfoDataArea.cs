/*
 * Wraps an array of NodAreaInfo in Värde. Null and empty arrays serialize differently, so
 * receivers can tell them apart.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataArea
    {
        [DataMember]
        public NodAreaInfo[] Värde { get; set; }
    }
}
