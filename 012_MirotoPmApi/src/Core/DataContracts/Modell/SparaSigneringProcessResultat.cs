/*
 * Reports the outcome of a signing process step with a status, a message, an error report, the
 * method's raw status code, an image and a receipt number.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Miroto.Pm.Api.PortalApi.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// No Namespace is given, so the contract takes the default namespace derived from the CLR
    /// namespace, unlike its sibling types.
    /// </summary>
    [DataContract]
    public class SparaSigneringProcessResultat
    {
        [DataMember]
        public SparaSigneringProcessResultatStatus Status { get; set; }

        [DataMember]
        public string Meddelande { get; set; }

        [DataMember]
        public string Felrapport { get; set; }

        /// <summary>
        /// Används av signeringsmeotoden för att ange vad för typ av resultat som skickas
        /// </summary>
        [DataMember]
        public string UrsprungligStatuskod { get; set; }


        [DataMember]
        public string Bild { get; set; }

        [DataMember]
        public string Kvittensnummer { get; set; }
    }
}
