/*
 * Result part holding FelbeskrivningTypLista, an array of ÄrendeFelbeskrivningTypInfo; it is null
 * until assigned, with no default empty array.
 */
using Miroto.Pm.Api.NodStruktur.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeinställningBeskrivningInfo
    {
        [DataMember]
        public ÄrendeFelbeskrivningTypInfo[] FelbeskrivningTypLista { get; set; }
    }
}
