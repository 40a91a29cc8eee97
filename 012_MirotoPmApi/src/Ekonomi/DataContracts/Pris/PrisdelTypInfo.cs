/*
 * Contracts describing price-part types. PrisdelTypAnvändningInfo is a small lookup row with
 * labels and a sort order. PrisdelTypInfo embeds one of these, along with the labels, a help text,
 * text templates and an optional standard amount and unit. Both types write every member,
 * including nulls.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Pris
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class PrisdelTypAnvändningInfo
    {
        [DataMember]
        public short PrisdelTypAnvändningId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string KortBeteckning { get; set; }
        [DataMember]
        public string ReferensNamn { get; set; }
        /// <summary>
        /// SortOrder is nullable, so some rows can carry no order value.
        /// </summary>
        [DataMember]
        public int? SortOrder { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class PrisdelTypInfo
    {
        [DataMember]
        public int PrisdelTypId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string SystemName { get; set; }
        [DataMember]
        public string KortBeteckning { get; set; }
        [DataMember]
        public string Hjälptext { get; set; }

        [DataMember]
        public bool ValbarVidNy { get; set; }
        /// <summary>
        /// The usage object is serialized inline as a nested element, not as a reference id.
        /// </summary>
        [DataMember]
        public PrisdelTypAnvändningInfo PrisdelTypAnvändning { get; set; }
        [DataMember]
        public string GränssnittKlassTypNamn { get; set; }
        /// <summary>
        /// Five template strings: one for the contract text and four for invoice texts, split by
        /// detailed or plain and by ordinary or one-time fee.
        /// </summary>
        [DataMember]
        public string AvtalTextMall { get; set; }
        [DataMember]
        public string AviseringTextMall { get; set; }
        [DataMember]
        public string AviseringTextMallDetaljerad { get; set; }
        [DataMember]
        public string AviseringTextMallEngångsavgift { get; set; }
        [DataMember]
        public string AviseringTextMallEngångsavgiftDetaljerad { get; set; }
        [DataMember]
        public decimal? StandardBelopp { get; set; }
        [DataMember]
        public string MängdEnhet { get; set; }
    }
}
