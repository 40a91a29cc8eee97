using System;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Runtime.Serialization;
using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
using Grund = Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Common;
using Miroto.Common.Errors;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
  /// <summary>
  /// Åtkomstpunkt för systemåtkomst för användare i systemet.
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörSystemÅtkomstPunktInfo
  {
    /// <summary>
    /// Benämning/namn på åtkomstpunkten
    /// </summary>
    [DataMember]
    public String Beteckning { get; set; }

    /// <summary>
    /// Hur punkten nås, kan beskriva exempelvis url eller id.
    /// </summary>
    [DataMember]
    public String Adress { get; set; }

    /// <summary>
    /// Systemåtkomstens typ
    /// </summary>
    [DataMember]
    public AktörSystemÅtkomstTypInfo Typ { get; set; }

    /// <summary>
    /// Eventuell konfiguration för åtkomstpunkten.
    /// </summary>
    [DataMember]
    public AktörSystemÅtkomstKonfigInfo Konfig { get; set; }
  }
}
