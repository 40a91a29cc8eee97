/*
 * Result part with two arrays, ÅtgärdLista of NodKlassÅtgärdInfo and ÅtgärdTypLista of
 * ÄrendeÅtgärdTypInfo, which are assigned independently and may each be null.
 */
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeinställningInfoÅtgärd
    {
        [DataMember]
        public NodKlassÅtgärdInfo[] ÅtgärdLista { get; set; }

        [DataMember]
        public ÄrendeÅtgärdTypInfo[] ÅtgärdTypLista { get; set; }
    }
}
