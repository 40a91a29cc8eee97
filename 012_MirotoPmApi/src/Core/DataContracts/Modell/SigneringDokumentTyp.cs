/*
 * Describes a signing document type as a serializable data contract with no logic of its own: an
 * integer key, a display designation and a SigneringDokumentTypReferens reference, exchanged as
 * they stand.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringDokumentTyp
    {
        /// <summary>
        /// Primärnyckel
        /// </summary>
        [DataMember]
        public int SigneringDokumentTypId { get; set; }

        /// <summary>
        /// Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Referens 
        /// </summary>
        [DataMember]
        public SigneringDokumentTypReferens Referens { get; set; }
    }
}
