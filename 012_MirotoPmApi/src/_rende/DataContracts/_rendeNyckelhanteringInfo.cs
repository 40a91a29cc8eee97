/*
 * Key handling details: an optional type id with its label and a free-text note. A null type id is
 * still written as nil.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class ÄrendeNyckelhanteringInfo
    {
        [DataMember]
        public Nullable<int> NyckelhanteringTypId { get; set; }

        [DataMember]
        public string NyckelhanteringTypBeteckning { get; set; }

        [DataMember]
        public string Notering { get; set; }
    }
}
