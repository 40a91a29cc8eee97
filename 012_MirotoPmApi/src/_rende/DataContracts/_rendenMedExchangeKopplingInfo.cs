/*
 * Serializable record that ties an Ärende or ÄrendeRad to an aktör's Epost and to the identifiers
 * ExchangeReferensId and Ofice365BokningId, with creation and change dates. ÄrendeId and
 * ÄrendeRadId are both nullable, so either may be absent. KalenderBokningsGuidKonverterad is a
 * plain bool, while ÄndradAvPm is a bool? and can be nil.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendenMedExchangeKopplingInfo2
    {
        [DataMember]
        public long? ÄrendeId { get; set; }

        [DataMember]
        public long? ÄrendeRadId { get; set; }

        [DataMember]
        public string Typ { get; set; }

        [DataMember]
        public long AktörId { get; set; }

        [DataMember]
        public string Epost { get; set; }

        [DataMember]
        public string ExchangeReferensId { get; set; }

        [DataMember]
        public string Ofice365BokningId { get; set; }

        [DataMember]
        public bool KalenderBokningsGuidKonverterad { get; set; }

        [DataMember]
        public DateTime? SkapadDatum { get; set; }

        [DataMember]
        public DateTime? ÄndradDatum { get; set; }

        [DataMember]
        public bool? ÄndradAvPm { get; set; }
    }
}
