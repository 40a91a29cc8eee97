using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Core.DataContracts.Modell {

  /// <summary>
  /// Ett modellberäkningsuppdrag är ett resultatuppdrags argument med beteckning,
  /// modellreferens och fält.
  /// </summary>
  [DataContract(Namespace = "http://schemas.example/x1/pm/fastighet/ws/1")]
  public class BeräknaModellUppdragArg {
    /// <summary>
    /// Konstruktorn skapar ett nytt resultatuppdrags argument.
    /// </summary>
    public BeräknaModellUppdragArg() {
      // Fält starts as an empty dictionary, so callers can add to it without a null check.
      Fält = new Dictionary<string, BeräknaModellArgFält>();
    }
    /// <summary>
    /// Användarens eventuella referens (beteckning eller label) på entiteten
    /// till vilket användas som nyckel i resultat.
    /// </summary>
    [DataMember]
    public string Beteckning { get; set; }
    /// <summary>
    /// Modellreferensen som ska användas vid beräkningen.
    /// </summary>
    [DataMember]
    public BeräknaModellReferens ModellReferens { get; set; }
    /// <summary>
    /// Lokala fältvärden som kommer från UI och måste överföras
    ///  </summary>
    [DataMember]
    public Dictionary<string, BeräknaModellArgFält> Fält { get; set; }
  }
}
