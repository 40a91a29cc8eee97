using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>HämtaAvtalVersionArgKopplad</summary>
    public partial class HämtaAvtalVersionArgKopplad
    {
        /// <summary>FrånDebitering</summary>
        [DataMember]
        public bool? FrånDebitering { get; set; }

        /// <summary>FrånAktör</summary>
        [DataMember]
        public bool? FrånAktör { get; set; }

        /// <summary>FrånPåMätarställning</summary>
        [DataMember]
        public bool? FrånPåMätarställning { get; set; }

        /// <summary>FrånFakturaexportrad</summary>
        [DataMember]
        public bool? FrånFakturaexportrad { get; set; }

        /// <summary>FråndocumenthanteringDokument</summary>
        [DataMember]
        public bool? FråndocumenthanteringDokument { get; set; }
    }
}
