using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Inkluderar argument för hämtning av avtal.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaAvtalArg
    {
        /// <summary>
        /// Id för avtalsversionsdokument. Kan ej användas om man inte hämtar aktuell dokumentversion.
        /// </summary>
        [DataMember]
        public int? HämtaSigneringDokumentInnehållFörDokumentId { get; set; }

        /// <summary>
        /// true för att inkludera dokumentets innehåll i avtalsversionens signering, annars false
        /// </summary>
        [DataMember]
        public bool HämtaSigneringDokumentInnehåll { get; set; }
    }
}
