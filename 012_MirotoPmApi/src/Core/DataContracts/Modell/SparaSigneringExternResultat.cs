/*
 * Answers an external signing step. It holds either a finished result or an ongoing process, a
 * redirect address and a message, and is declared under the portal API contract namespace.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
    public class SparaSigneringExternResultat
    {
        [DataMember]
        public SparaSigneringExternResultatKlar Klar { get; set; }

        [DataMember]
        public SparaSigneringExternResultatProcess Process { get; set; }

        /// <summary>
        /// Visar adressen denna part ska omdirigeras till 
        /// </summary>
        [DataMember]
        public string OmdirigeraTillAdress { get; set; }

        [DataMember]
        public string Meddelande { get; set; }

        /// <summary>
        /// Otypat kommunikeras med klienten
        /// </summary>
        public string UrsprungligStatuskod { get; set; }

        /// <summary>
        /// Like UrsprungligStatuskod above, it has no DataMember attribute, so contract
        /// serialization leaves it out.
        /// </summary>
        public string Felrapport { get; set; }
    }
}
