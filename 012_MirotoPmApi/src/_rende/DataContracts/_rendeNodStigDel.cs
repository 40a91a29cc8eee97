/*
 * One step of a node path, pairing a node with its node class. Arrays of these form
 * HämtaÄrendeMallArgAvserNod.Nodstig, and each part is left out of the message when null.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts {
    using System.Runtime.Serialization;


    [DataContract(Namespace = Ws.Konstanter.WsNamnrymd)]
    public class ÄrendeNodStigDel
    {

        /// <summary>
        /// NodId.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeNodStigDelNod Nod
        {
            get;
            set;
        }

        /// <summary>
        /// NodKlassen.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ÄrendeNodStigDelNodKlass NodKlass
        {
            get;
            set;
        }
    }
}
