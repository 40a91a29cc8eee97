/*
 * Describes one type entry: a nullable NyckelhanteringTypId, Beteckning, Systemname, the
 * ÄrStandard flag and a nullable Borttagen timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = PinfoAnrop.WsPinfo1Namespace)]
    public partial class ÄrendeNyckelhanteringTypInfo
    {
        [DataMember]
        public int? NyckelhanteringTypId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string Systemname { get; set; }

        [DataMember]
        public bool ÄrStandard { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }
    }
}
