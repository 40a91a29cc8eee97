/*
 * Wraps one ObjektStorlekInfo as NodInfoDataObjekt's ObjektStorlek block. A null Storlek is left
 * out of the message.
 */
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataObjektStorlek
    {
        [DataMember(EmitDefaultValue = false)]
        public ObjektStorlekInfo Storlek { get; set; }
    }
}
