/*
 * Holds one communication entry of an Aktör as a data contract. It has both a nullable long Id and
 * a non-nullable int AktörEnkelKommunikationId, plus validation markers and display texts.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using System;
    using System.Runtime.Serialization;


    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AktörEnkelKommunikationInfo
    {

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public String AktörEnkelKommunikationGuid { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// This int cannot be null, so it is always written. If a sender leaves it out, it reads
        /// back as 0, unlike Id above, which can be nil.
        /// </summary>
        [DataMember]
        public int AktörEnkelKommunikationId { get; set; }

        [DataMember]
        public int KommunikationTypId { get; set; }

        [DataMember]
        public String StandardBeteckning { get; set; }

        [DataMember]
        public String Värde { get; set; }

        [DataMember]
        public DateTime? SenastÄndrad { get; set; }

        [DataMember]
        public Boolean Validerad { get; set; }

        [DataMember]
        public long? ValideradÄndringId { get; set; }

        [DataMember]
        public long? AvvalideradÄndringId { get; set; }

        [DataMember]
        public String HjälpText { get; set; }

        [DataMember]
        public String SytemName { get; set; }
    }
}
