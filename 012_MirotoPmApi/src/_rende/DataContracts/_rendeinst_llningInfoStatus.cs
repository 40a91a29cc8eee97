/*
 * Result part with a single nullable BeräknadKlarSenast timestamp, which is null when no value is
 * set.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeinställningInfoStatus
    {
        [DataMember]
        public DateTime? BeräknadKlarSenast { get; set; }
    }
}
