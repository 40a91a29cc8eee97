using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Hämtning av Avtaluppsägning
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaAvtalUppsägningArg
    {
        /// <summary>
        /// true för att hämta uppsägningens valbara datum
        /// </summary>
        [DataMember]
        public bool HämtaUppsägningValbaraAvtalupphör { get; set; }

        /// <summary>
        /// true för att hämta uppsägningens signering
        /// </summary>
        [DataMember]
        public bool HämtaUppsägningSignering { get; set; }

        /// <summary>
        /// true för att hämta uppsägningens signerings dokument. Måste vara satt till true om HämtaSigneringDokumentMetadata ska sättas till true
        /// </summary>
        [DataMember]
        public bool HämtaUppsägningSigneringDokument { get; set; }

        /// <summary>
        /// true för att hämta uppsägningens signerings roller
        /// </summary>
        [DataMember]
        public bool HämtaUppsägningSigneringRoller { get; set; }

        /// <summary>
        /// true för att hämta uppsägningens dokumentinnehåll
        /// </summary>
        [DataMember]
        public bool HämtaUppsägningSigneringDokumentInnehåll { get; set; }

        /// <summary>
        /// Skicka med uppsägningens dokument id värde som ska hämtas, annars hämtas endast första dokumetet i listan
        /// </summary>
        [DataMember]
        public long? HämtaUppsägningSigneringDokumentInnehållFörDokumentId { get; set; }

        /// <summary>
        /// Hämta uppsägningsmallen för signeringsmallen
        /// </summary>
        [DataMember]
        public bool HämtaUppsägningSigneringMall { get; set; }
    }
}
