/*
 * Request wrapper whose only member is a HämtaGarantiArg taken from the node-structure contracts.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaByggdelkomponentArg
    {
        [DataMember]
        public HämtaGarantiArg HämtaGarantiArg { get; set; }
    }
}
