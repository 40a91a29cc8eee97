/*
 * Wraps one ObjektStatusInfo as NodInfoDataObjekt's ObjektStatus block.
 */
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataObjektStatus
    {
        /// <summary>
        /// Left out of the message when Status is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ObjektStatusInfo Status { get; set; }
    }
}
