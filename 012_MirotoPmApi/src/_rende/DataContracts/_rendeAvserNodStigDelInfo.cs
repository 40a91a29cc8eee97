/*
 * Adds nothing to ÄrendeRadAvserNodStigDelInfo. It reuses the row node-path step under an
 * ärende-level type.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    
    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeAvserNodStigDelInfo : ÄrendeRadAvserNodStigDelInfo
    {

    }
}
