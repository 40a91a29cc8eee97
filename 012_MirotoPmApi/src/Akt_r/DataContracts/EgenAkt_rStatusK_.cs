using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// EgenAktörStatusKö
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörStatusKö
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// MarknadKötypId
        /// </summary>
        [DataMember]
        public int MarknadKötypId { get; set; }

        /// <summary>
        /// InternLäggTill
        /// </summary>
        [DataMember]
        public bool InternLäggTill { get; set; }

        /// <summary>
        /// ExternVisa
        /// </summary>
        [DataMember]
        public bool ExternVisa { get; set; }

        /// <summary>
        /// ExternLäggTill
        /// </summary>
        [DataMember]
        public bool ExternLäggTill { get; set; }

        /// <summary>
        /// ExternTaBort
        /// </summary>
        [DataMember]
        public bool ExternTaBort { get; set; }

        /// <summary>
        /// KöKompileradFom
        /// </summary>
        [DataMember]
        public DateTime? KöKompileradFom { get; set; }

        /// <summary>
        /// KöÄrMedlem
        /// </summary>
        [DataMember]
        public bool KöÄrMedlem { get; set; }

        /// <summary>
        /// KöVisaDatumExternt
        /// </summary>
        [DataMember]
        public bool KöVisaDatumExternt { get; set; }

        /// <summary>
        /// KöVisaVärdeExtern
        /// </summary>
        [DataMember]
        public bool KöVisaVärdeExtern { get; set; }

        /// <summary>
        /// Värde
        /// </summary>
        [DataMember]
        public string Värde { get; set; }

        /// <summary>
        /// EgenAktörStatusKöEnhet has no DataContract, so its public properties are serialized
        /// implicitly inside this member.
        /// </summary>
        [DataMember]
        public EgenAktörStatusKöEnhet VärdeEnhet { get; set; }
    }
}
