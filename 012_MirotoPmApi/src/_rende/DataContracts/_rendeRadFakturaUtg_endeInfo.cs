/*
 * Outgoing invoice row linked to an ärende row. It holds the issuer actor and contract version,
 * the row number and ids, and the invoice number, date and type. It also holds the sum, row price
 * and VAT, the status and the registrar.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeRadFakturaUtgåendeInfo
    {
        [DataMember]
        public long? UtställareAktörId { get; set; }
        [DataMember]
        public long? AvtalversionId { get; set; }
        [DataMember]
        public string UtställareAktörsnamn { get; set; }
        /// <summary>
        /// ÄrendeRadNummer is a short, so it holds at most 32767.
        /// </summary>
        [DataMember]
        public short ÄrendeRadNummer { get; set; }
        [DataMember]
        public int FakturaId { get; set; }
        [DataMember]
        public int ÄrendeRadId { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public DateTime? Datum { get; set; }
        [DataMember]
        public string Typ { get; set; }
        /// <summary>
        /// Amounts are nullable decimals and are written as nil when missing, since every member
        /// keeps EmitDefaultValue true.
        /// </summary>
        [DataMember]
        public decimal? Summa { get; set; }
        [DataMember]
        public decimal? RadPris { get; set; }
        [DataMember]
        public decimal? RadMoms { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Registrerare { get; set; }
    }
}
