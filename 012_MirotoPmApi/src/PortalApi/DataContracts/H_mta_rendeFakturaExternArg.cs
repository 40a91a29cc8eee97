using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  ///   Datakontrakt som används för att definiera vilka underlag som önskas av fakturor registrerade på ett ärende.
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class HämtaÄrendeFakturaExternArg
  {
    /// <summary>
    /// Unset filters are omitted, and a false VisaBorttagna is never written.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public string ÄrendeNummer { get; set; }

    /// <summary>
    /// When absent, this reads as false, so removed invoices are excluded unless set true.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public bool VisaBorttagna { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string Organisationsnummer { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string LeverantörNamn { get; set; }

    [DataMember(EmitDefaultValue = false)]
    public string ExterntFakturanummer { get; set; }

  }
}
