using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Aktör.DataContracts;
using System.Collections.Generic;
using Miroto.Pm.Api.PortalApi.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// A role within a signing and the parties that hold it.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringRoll
    {
        /// <summary>
        /// Null while the role's required signatures are still missing.
        /// </summary>
        [DataMember]
        public DateTime? SigneringKlar { get; set; }

        /// <summary>
        /// Visar antal parter som ska signera innan signeringsfönstret stängs. Sätts i konfigurationen ex revers kräver 2 parter, fastighetsrätt kräver 1 part
        /// </summary>
        [DataMember]
        public int? KrävSigneringAvAntalParter { get; set; }

        /// <summary>
        /// Anger förändringar för roll på individnivå för nya parter
        /// </summary>
        [DataMember]
        public SigneringRollTyp RollTyp { get; set; }

        /// <summary>
        /// For example, KrävSigneringAvAntalParter 2 needs two of these parties to sign.
        /// </summary>
        [DataMember]
        public List<SigneringPart> Parter { get; set; }
    }

}
