using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {
  /// <summary>
  /// Argument för hämtning av data för all extern signering.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class HämtaSigneringExternArg {
    /// <summary>
    /// Är detta en inloggad signering?
    /// </summary>
    [DataMember]
    public bool Inloggad { get; set; }

    /// <summary>
    /// Signeringsid som skickats med som querystring
    /// </summary>
    [DataMember]
    public string Id { get; set; }

    /// <summary>
    /// Id på signeringsdokumentet som ska hämta med sitt filinnehåll
    /// </summary>
    [DataMember]
    public long? HämtaDokumentInnehållFörSigneringDokumentId { get; set; }

  }
}
