/*
 * Carries changes to one party procedure: its required id plus change wrappers for the removal
 * time and the own-user save permission.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaSigneringArgPartFörfarande
    {
        [DataMember]
        public ChangeNullableDateTime Borttagen { get; set; }

        [DataMember]
        public long SigneringPartSignaturFörfarandeId { get; set; }

        [DataMember]
        public ChangeBool TillåtSparaSignaturEgenAnvändare { get; set; }
    }
}
