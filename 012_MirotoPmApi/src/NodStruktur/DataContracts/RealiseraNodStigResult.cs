/*
 * Result of realising a node path: node id, optional class id and type id. EmitDefaultValue =
 * false leaves out a NodId or NodTypId of 0 and a null NodklassId.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class RealiseraNodStigResult
    {
        [DataMember(EmitDefaultValue = false)]
        public Int64 NodId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Int32? NodklassId { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Int32 NodTypId { get; set; }
    }
}
