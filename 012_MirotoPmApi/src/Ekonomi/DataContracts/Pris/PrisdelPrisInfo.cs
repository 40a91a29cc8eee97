/*
 * Contract for one price of a price part. It holds the amount and start date, draft and replaced
 * flags, and error and warning flags with a message and an internal note. A group of
 * Avgift-prefixed members carries the fee quantity, the period covered, the value range and the
 * unit price. Every member is written, including nulls.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class PrisdelPrisInfo
    {
        [DataMember]
        public long PrisdelPrisId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public DateTime? BeräknadBorttagen { get; set; }
        [DataMember]
        public bool KompileradErsatt { get; set; }
        [DataMember]
        public bool Utkast { get; set; }

        /// <summary>
        /// Belopp is a non-nullable decimal, so it is always sent, even as 0.
        /// BeräkningBeloppKorrigerat is nullable and can be absent.
        /// </summary>
        [DataMember]
        public decimal Belopp { get; set; }
        [DataMember]
        public DateTime? Fom { get; set; }
        [DataMember]
        public bool ÄrAvgift { get; set; }
        [DataMember]
        public int? AvserEntitetTypId { get; set; }
        [DataMember]
        public long? AvserEntitetId { get; set; }
        [DataMember]
        public DateTime? AvserBrytpunkt { get; set; }
        [DataMember]
        public string AviseringTextDetaljerad { get; set; }
        [DataMember]
        public decimal? BeräkningBeloppKorrigerat { get; set; }
        /// <summary>
        /// Felaktig and Varning are independent flags. FelMeddelande carries the accompanying text.
        /// </summary>
        [DataMember]
        public bool Felaktig { get; set; }
        [DataMember]
        public bool Varning { get; set; }
        [DataMember]
        public string FelMeddelande { get; set; }
        [DataMember]
        public string Internnotering { get; set; }
        [DataMember]
        public long? PrisdelPrisAvgiftId { get; set; }
        [DataMember]
        public string AvgiftKällaBeteckning { get; set; }
        [DataMember]
        public decimal? AvgiftMängd { get; set; }
        [DataMember]
        public string AvgiftDebiterasTidigastPåBokföringPeriodBeteckning { get; set; }
        /// <summary>
        /// Fom and Tom pairs bound the fee's period and its value range. Each end can be null on
        /// its own.
        /// </summary>
        [DataMember]
        public DateTime? AvgiftAvserFom { get; set; }
        [DataMember]
        public DateTime? AvgiftAvserTom { get; set; }
        [DataMember]
        public decimal? AvgiftVärdeFom { get; set; }
        [DataMember]
        public decimal? AvgiftVärdeTom { get; set; }
        [DataMember]
        public decimal? AvgiftApris { get; set; }
    }
}
