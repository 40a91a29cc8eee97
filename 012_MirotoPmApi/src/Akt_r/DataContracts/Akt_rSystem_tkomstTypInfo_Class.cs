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
  /// Typ av systemåtkomst för användare i systemet
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörSystemÅtkomstTypInfo
  {
    /// <summary>
    /// Referensnamn
    /// </summary>
    [DataMember]
    public String Referensnamn { get; set; }

    /// <summary>
    /// Beteckning
    /// </summary>
    [DataMember]
    public String Beteckning { get; set; }
  }
}
