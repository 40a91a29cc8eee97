using System.Collections.Generic;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Core.DataContracts.Globalisering;
using Miroto.Pm.Api.Core.DataContracts.GrafiskProfil;
using Miroto.Pm.Api.Core.DataContracts.Spårning;
using Miroto.Pm.Api.Infrastruktur.DataContracts;
using Miroto.Text;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
  /// <summary>
  /// A plain class without DataContract, so the serializer includes all of its public members.
  /// </summary>
  public class PortalApiKonfigurationInfoApplikationDelInställning
  {
    /// <summary>
    /// Inställningens värde.
    /// </summary>
    public string Värde { get; set; }
  }

  /// <summary>
  /// An API key entry, stored in PortalApiKonfigurationInfo.ApiNyckel under a dictionary key.
  /// </summary>
  public class PortalApiKonfigurationInfoApiNyckel
  {
    /// <summary>
    /// API-nyckelns referensnamn.
    /// </summary>
    public string Referensnamn { get; set; }

    /// <summary>
    /// API-nyckeln.
    /// </summary>
    public string Nyckel { get; set; }

    /// <summary>
    /// Anger om informationen i datakontrakt vid felrespons ska anpassas till standardiserad felhantering.
    /// </summary>
    public bool StandardiseradFelhantering { get; set; }

    /// <summary>
    /// Reservior för datakontrakt. Referensnamnet för applikationsdelen som behöver anpassas för kunden.
    /// </summary>
    public string ApplikationDelReferensnamn { get; set; }

    /// <summary>
    /// Reservior för datakontrakt. Identiteten för applikationsdelen som behöver anpassas för kunden.
    /// </summary>
    public int? ApplikationDelId { get; set; }

    /// <summary>
    /// Datumfomatet som ska användas vid överföring av information via datakontrakt för anpassning till kunden.
    /// </summary>
    public SerializationDateFormat DatumFormat { get; set; }
  }

  /// <summary>
  /// Inställning and Funktion are keyed by string and may be null when unset.
  /// </summary>
  public class PortalApiKonfigurationInfoApplikationDel
  {
    public int ApplikationDelId { get; set; }

    public string SystemName { get; set; }

    public string Beteckning { get; set; }

    public string KortBeteckning { get; set; }

    public string ExternReferens { get; set; }

    public GlobaliseringInfo Globalisering { get; set; }

    public SpårningInfo Spårning { get; set; }

    public Säkerhetskonfiguration Säkerhet { get; set; }

    public Dictionary<string, PortalApiKonfigurationInfoApplikationDelInställning> Inställning { get; set; }

    public Dictionary<string, PortalApiKonfigurationInfoApplikationDelFunktion> Funktion { get; set; }
  }

  /// <summary>
  /// One login service per entry in PortalApiKonfigurationInfo.Inloggningstjänster.
  /// </summary>
  public class PortalApiKonfigurationInfoInloggningsstjänst
  {
    public string FederationMemberGuid { get; set; }

    public string Beteckning { get; set; }

    public string FederationTypNamn { get; set; }
  }

  public class PortalApiKonfigurationInfoApplikationServer
  {
    /// <summary>
    /// Applikationsserverns starttidpunkt som identifierar instansen.
    /// </summary>
    public string Instans { get; set; }

    public string ApplikationDelSystemNamn { get; set; }

    public string Webbadress { get; set; }
  }

  /// <summary>
  ///   Datakontrakt som förmedlar konfiguration (för driftsättning).
  /// </summary>
  [DataContract(Namespace = "http://schemas.pm.example/x1/pm/portalapi/ws/1")]
  public class PortalApiKonfigurationInfo
  {
    /// <summary>
    /// Copy constructor. A null argument gives an empty instance with every member left null.
    /// </summary>
    public PortalApiKonfigurationInfo(PortalApiKonfigurationInfo kopieraFrån)
    {
      if (kopieraFrån != null)
      {
        this.FederationMemberGuid = kopieraFrån.FederationMemberGuid;
        // Only references are copied. The dictionaries, lists and profile are shared with the
        // source, so changing them through either instance affects both.
        this.ApiNyckel = kopieraFrån.ApiNyckel;
        this.ApplikationServer = kopieraFrån.ApplikationServer;
        this.ApplikationDel = kopieraFrån.ApplikationDel;
        this.GrafiskProfil = kopieraFrån.GrafiskProfil;
        this.Inloggningstjänster = kopieraFrån.Inloggningstjänster;
        this.Marknad = kopieraFrån.Marknad;
      }
    }
    /// <summary>
    /// Parameterless constructor for callers. DataContractSerializer does not run it when it
    /// deserializes.
    /// </summary>
    public PortalApiKonfigurationInfo() { }

    /// <summary>
    /// Federationsmedlemsidentitet attributet används när klienten körs med aktuell federationsmedlem.
    /// </summary>
    [DataMember(EmitDefaultValue = false)]
    public string FederationMemberGuid { get; set; }

    /// <summary>
    /// Unlike FederationMemberGuid, these members are always emitted, so null collections are sent
    /// as nil.
    /// </summary>
    [DataMember]
    public Dictionary<string, PortalApiKonfigurationInfoApiNyckel> ApiNyckel { get; set; }

    [DataMember]
    public List<PortalApiKonfigurationInfoApplikationServer> ApplikationServer { get; set; }

    [DataMember]
    public List<PortalApiKonfigurationInfoApplikationDel> ApplikationDel { get; set; }

    [DataMember]
    public GrafiskProfilPortalInfo GrafiskProfil { get; set; }

    [DataMember]
    public List<PortalApiKonfigurationInfoInloggningsstjänst> Inloggningstjänster { get; set; }

    [DataMember]
    public PortalApiKonfigurationInfoMarknad Marknad { get; set; }
  }

}
