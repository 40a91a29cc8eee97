using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// A pending external signing step that the client must open or scan.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/portalapi/ws/1")]
    public class SparaSigneringExternResultatProcess
    {
        [DataMember]
        public string Referens { get; set; }

        /// <summary>
        /// Single open-on-device address, with its display text below.
        /// </summary>
        [DataMember]
        public string ÖppnaPåEnhetAdress { get; set; }

        [DataMember]
        public string ÖppnaPåEnhetText { get; set; }

        /// <summary>
        /// Alternativ till ÖppnaPåEnhet som har flera URL för olika plattformar för olika funktioner
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ÖppnaPåEnhetAdressPlattform { get; set; }

        /// <summary>
        /// QR-kod med öppna på enhet eller annat som processen kräver
        /// </summary>
        [DataMember]
        public string Bild { get; set; }

        /// <summary>
        /// Visar om processen svarar på förfrågningar om status
        /// </summary>
        [DataMember]
        public bool StödjerStatus { get; set; }

    }
}
