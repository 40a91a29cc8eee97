using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// EgenAktörStatusIntressent
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörStatusIntressent
    {
        /// <summary>
        /// KanRegistrera
        /// </summary>
        [DataMember]
        public bool KanRegistrera { get; set; }

        /// <summary>
        /// ÄrRegistrerad
        /// </summary>
        [DataMember]
        public bool ÄrRegistrerad { get; set; }

        /// <summary>
        /// ÄrKöMedlem
        /// </summary>
        [DataMember]
        public bool ÄrKöMedlem { get; set; }

        /// <summary>
        /// Tom
        /// </summary>
        [DataMember]
        public DateTime? Tom { get; set; }

        /// <summary>
        /// TomPeriodMånader
        /// </summary>
        [DataMember]
        public int? TomPeriodMånader { get; set; }

        /// <summary>
        /// KanÅtertaRegistrering
        /// </summary>
        [DataMember]
        public bool KanÅtertaRegistrering { get; set; }

        /// <summary>
        /// Köer
        /// </summary>
        [DataMember]
        public List<EgenAktörStatusKö> Köer { get; set; }
    }
}
