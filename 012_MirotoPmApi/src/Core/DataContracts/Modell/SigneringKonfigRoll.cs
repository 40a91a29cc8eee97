/*
 * Ties a signing configuration entry to a role type: a serializable record holding an integer id,
 * a nullable removal timestamp and the SigneringRollTyp it applies to.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Aktör.DataContracts;
using Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Pm.Api.PortalApi.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringKonfigRoll
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public SigneringRollTyp SigneringRollTyp { get; set; }
    }


}
