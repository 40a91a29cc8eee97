/*
 * Holds the node path for a template fetch as an array of ÄrendeNodStigDel steps. Because
 * EmitDefaultValue is false, a null array is left out of the serialized message.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;

    using NodStruktur.DataContracts;

    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class HämtaÄrendeMallArgAvserNod
    {

        /// <summary>
        /// NodStig.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeNodStigDel[] Nodstig
        {
            get;
            set;
        }
    }
}
