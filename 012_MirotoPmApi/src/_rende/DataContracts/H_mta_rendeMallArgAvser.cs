/*
 * Request argument for fetching an ärende template, naming under Nod which node the fetch refers
 * to.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;

    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeMallArgAvser
    {

        [DataMember]
        public HämtaÄrendeMallArgAvserNod Nod
        {
            get;
            set;
        }
    }
}
