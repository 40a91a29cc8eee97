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
  /// En instans av aktör adress listan som innehåller en grupp med adresser.
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörAdressListaInfo 
  {
    /// <summary>
    /// En grupp med aktörens adresser.
    /// </summary>
    [DataMember]
    public AktörAdressInfo[] Alla { get; set; }
  }
}
