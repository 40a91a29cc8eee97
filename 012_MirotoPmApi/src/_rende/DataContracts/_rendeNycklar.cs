/*
 * Adds nothing to ÄrendeRadNycklar. It reuses the row key values under an ärende-level type.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeNycklar : ÄrendeRadNycklar
    {

    }
}
