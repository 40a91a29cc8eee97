/*
 * WCF request argument holding one optional customer id; a null KundId is still sent, because
 * EmitDefaultValue stays at its default of true.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = global::Miroto.Pm.WcfContracts.Fastighet.WebService.Namespace)]
    public class HämtaÄrendeMallArgKundkoppling
    {
        [DataMember]
        public Nullable<long> KundId { get; set; }
    }
}
