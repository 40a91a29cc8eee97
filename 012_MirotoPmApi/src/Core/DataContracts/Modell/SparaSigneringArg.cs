using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Miroto.Pm.Api.Grund.DataContracts;

namespace Miroto.Pm.Api.Core.DataContracts.Modell
{
    /// <summary>
    /// Input for creating or updating a signing.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaSigneringArg
    {
        /// <summary>
        /// Använd denna för att skapa en signering utifrån en befintlig signering. Fyll inget mer i signeringarg då argumentet ska uppdateras utifrån angiven signering.
        /// </summary>
        [DataMember]
        public long? SigneringId { get; set; }

        /// <summary>
        /// Används om en signering hanteras av signeringstjänsten skapa planmyndighet
        /// Om denna flagga är satt kommer sparaSigneringOliverat användas istället för sparaSignering
        /// </summary>
        public bool HanteradInternt { get; set; }

        /// <summary>
        /// Null means no explicit operation.
        /// </summary>
        [DataMember]
        public SparaSigneringOperation? Operation { get; set; }

        /// <summary>
        /// Används för att ange Referensnamnet för en signeringskonfiguration som ska användas som mall för att skapa signeringen. Om SigneringKonfigurationId finns så används denna för att
        /// fastställa signeringstjänst som används för att signera.
        /// </summary>
        [DataMember]
        public ChangeString SigneringTypReferensnamn { get; set; }

        [DataMember]
        public ChangeLong AvserEntitetId { get; set; }

        /// <summary>
        /// This actor gets no notification.
        /// </summary>
        [DataMember]
        public long? NotifieraEjAktörId { get; set; }

        [DataMember]
        public SigneringMall Mall { get; set; }

        [DataMember]
        public List<SparaSigneringArgSignatur> Signatur { get; set; }

        [DataMember]
        public List<SparaSigneringArgPart> Part { get; set; }

        /// <summary>
        /// Ska ej låsas i iSig idag. Har ej med konfigurationsändringar
        /// </summary>
        [DataMember]
        public int? SigneringKonfigurationId { get; set; }


        /// <summary>
        /// Role changes go here, and party changes go in Part.
        /// </summary>
        [DataMember]
        public List<SparaSigneringArgRoll> Roller { get; set; }
    }
}
