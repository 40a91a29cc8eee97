/*
 * Carries a list of ÄrendeFelbeskrivningTypInfo entries from the Ärende contracts. A null list and
 * an empty list serialize differently, so a receiver can tell them apart.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.DataContracts;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class GrafEntitetÄrendeKonfigurationFelanmälanInfo
    {
        [DataMember]
        public List<ÄrendeFelbeskrivningTypInfo> FelbeskrivningTyp { get; set; }
    }
}
