using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// A request from a party to start external signing.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaSigneringExternArg
    {
        [DataMember]
        public bool Inloggad { get; set; }

        /// <summary>
        /// Ids are strings here, unlike the long ids elsewhere.
        /// </summary>
        [DataMember]
        public string SigneringId { get; set; }

        [DataMember]
        public string SigneringPartId { get; set; }

        /// <summary>
        /// ApiNamnv den signeringsmetod vald
        /// </summary>
        [DataMember]
        public string SigneringPartMetodApiNamn { get; set; }

        /// <summary>
        /// Visar adressen som kundenheten ska omdirigeras till. Används för att visa anpassad htmlsida med redirect
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [DataMember]
        public string Klientadress { get; set; }

        /// <summary>
        /// Visar adressen som kundenheten ska omdirigeras till
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
        [DataMember]
        public string Returadress { get; set; }
    }
}
