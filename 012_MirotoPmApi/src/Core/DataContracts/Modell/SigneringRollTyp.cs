/*
 * Describes a signing role type by integer id, designation and reference name, with ÄrExtern
 * marking roles meant for external parties.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringRollTyp
    {
        [DataMember]
        public int SigneringRollTypId { get; set; }

        [DataMember]
        public string Beteckning { get; set; }


        /// <summary>
        /// A public field rather than a property; the DataMember attribute still includes it in the
        /// contract.
        /// </summary>
        [DataMember]
        public string SigneringRollTypReferensNamn; // standaru signeringroller

        [DataMember]
        public bool ÄrExtern { get; set; }
    }

}
