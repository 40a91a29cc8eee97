/*
 * Result part holding AktörRollTypLista, an array of ÄrendeinställningInfoDeltagareFörslagGrupp,
 * which is null until assigned.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeinställningInfoDeltagare
    {
        [DataMember]
        public ÄrendeinställningInfoDeltagareFörslagGrupp[] AktörRollTypLista { get; set; }
    }
}
