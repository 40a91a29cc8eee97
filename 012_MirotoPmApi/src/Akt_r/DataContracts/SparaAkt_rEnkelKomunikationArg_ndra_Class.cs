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
  /// Argument som används då AktorEnkelKommunikation ska ändras
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaAktörEnkelKomunikationArgÄndra
  {
    /// <summary>
    /// Den AktorEnkelKommunikation som ska uppdateras
    /// </summary>
    [DataMember]
    public Int32 Id { get; set; }

    /// <summary>
    /// Entitetens id i Guid-format
    /// </summary>
    [DataMember]
    public String Guid { get; set; }
  }
}
