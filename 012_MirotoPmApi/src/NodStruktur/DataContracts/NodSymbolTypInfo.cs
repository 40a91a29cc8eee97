/*
 * Small contract for a node symbol type, with an integer id, a designation and a reference name,
 * used as NodStatusTypInfo.Symbol.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.propertysoft.example/x1/pm/fastighet/ws/1")]
    public class NodSymbolTypInfo
    {
        [DataMember]
        public int NodSymbolTypInfoId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Referensnamn { get; set; }
    }

}
