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
  /// Data för åtkomst i systemet.
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörSystemÅtkomstInfo
  {
    /// <summary>
    /// Olika åtkomstpunkter i systemet
    /// </summary>
    [DataMember]
    public AktörSystemÅtkomstPunktInfo[] Åtkomstpunkter { get; set; }
  }
}
