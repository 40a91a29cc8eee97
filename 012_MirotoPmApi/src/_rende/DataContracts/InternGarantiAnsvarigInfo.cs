/*
 * Serializable record of NodUppslag fields and Resultat fields. All nine members are strings or
 * nullable value types, so a sender can leave any of them empty, and each empty one still appears
 * in the output as nil.
 */
namespace Miroto.Pm.Api.Ärende.DataContracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class InternGarantiAnsvarigInfo
    {
        [DataMember]
        public string NodUppslagDelBeteckning { get; set; }

        [DataMember]
        public int? NodUppslagDelId { get; set; }

        [DataMember]
        public string NodUppslagDelSystemName { get; set; }

        [DataMember]
        public int? NodUppslagId { get; set; }

        [DataMember]
        public string ResultatBeteckning { get; set; }

        /// <summary>
        /// ResultatFom and ResultatTom are independent nullable dates. Nothing in this type checks
        /// that Fom comes before Tom.
        /// </summary>
        [DataMember]
        public DateTime? ResultatFom { get; set; }

        [DataMember]
        public long? ResultatNodId { get; set; }

        [DataMember]
        public int? ResultatOrdning { get; set; }

        [DataMember]
        public DateTime? ResultatTom { get; set; }
    }
}
