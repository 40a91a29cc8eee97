/*
 * Adds nothing to ÄrendeRadAvserAdressInfo. It reuses the row address fields under an ärende-level
 * type.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeAvserAdressInfo : ÄrendeRadAvserAdressInfo
    {

    }
}
