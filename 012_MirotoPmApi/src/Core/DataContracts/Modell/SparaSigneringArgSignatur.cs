/*
 * Carries one signature to save for a party. It names the signature type by reference name and
 * holds the signed definition, presentation text, file type and name, with an optional process id
 * and client certificate details.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaSigneringArgSignatur
    {
        /// <summary>
        /// A non-nullable long, so an unset party id arrives as 0.
        /// </summary>
        [DataMember]
        public long SigneringPartId { get; set; }


        [DataMember]
        public string SigneringSignaturTypReferensnamn { get; set; }

        [DataMember]
        public string Definition { get; set; }


        [DataMember]
        public string PresentationText { get; set; }

        [DataMember]
        public string Filtyp { get; set; }

        [DataMember]
        public string Namn { get; set; }

        /// <summary>
        /// Nyckel eller signaturprocessid för signeringen som används av signeringstjänsten.
        /// </summary>
        [DataMember]
        public long? SigneringSignaturProcessId { get; set; }

        /// <summary>
        /// Används för att koppla i externa tjänster
        /// </summary>
        [DataMember]
        public string ClientCertificateThumbprint { get; set; }

        /// <summary>
        /// Sent alongside ClientCertificateThumbprint; the two members are independent strings with
        /// no check here that they agree.
        /// </summary>
        [DataMember]
        public string ClientCertificateCommonName { get; set; }

    }
}
