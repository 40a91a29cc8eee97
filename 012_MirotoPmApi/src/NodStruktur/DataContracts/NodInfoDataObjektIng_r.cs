/*
 * Wraps an ObjektIngårInfo array from the Fastighetsstruktur contracts as NodInfoDataObjekt's
 * ObjektIngår block.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataObjektIngår
    {
        [DataMember]
        public ObjektIngårInfo[] ObjektIngårLista { get; set; }
    }
}
