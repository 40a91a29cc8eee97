using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  /// <summary>
  /// Data som efterfrågas från lagrad signering
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class HämtaSigneringArg {
    /// <summary>
    /// Ska signeringens dokument hämtas med
    /// </summary>
    [DataMember]
    public bool HämtaDokument { get; set; }

    /// <summary>
    /// Ska även dokumentinnehållet i signeringen hämtas med
    /// </summary>
    [DataMember]
    public bool HämtaDokumentMedFilInnehåll { get; set; }

    /// <summary>
    /// Sätter om huvud signeringsparten ska inkluderas med eller inte
    /// </summary>
    [DataMember]
    public bool InkluderaHuvudSigneringPart { get; set; } = true;

    /// <summary>
    /// Id på signeringsdokumentet som ska hämta med sitt filinnehåll
    /// </summary>
    [DataMember]
    public long? HämtaDokumentInnehållFörSigneringDokumentId { get; set; }

    /// <summary>
    /// Inkludera parter i signeringen som inte har något mer förfarande att signera
    /// </summary>
    [DataMember]
    public bool InkluderaAllaFörfarande { get; set; }

    /// <summary>
    /// Inkludera fläggade borttagna förfarande i signeringen
    /// </summary>
    [DataMember]
    public bool InkluderaBorttagnaFörfarande { get; set; }

    /// <summary>
    /// Simulera denna signering med angivet parts id i signeringen, detta påverkar:
    /// <para> - Om en part är aktiv eller inte</para>
    /// <para> - Pågående förfarande som hämtas med i retur </para>
    /// <para> - Signerade detaljer och sådant som följer med i retur </para>
    /// </summary>
    [DataMember]
    public long? SimuleraFörSigneringPartId { get; set; }

    /// <summary>
    /// Simulera om aktören ska signera digitalt
    /// </summary>
    [DataMember]
    public bool? SimuleraAktörDigitalSignering { get; set; }

  }
}
