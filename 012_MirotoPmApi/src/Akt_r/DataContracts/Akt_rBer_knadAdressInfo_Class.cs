using System;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Runtime.Serialization;
using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
using Miroto.Common;
using Miroto.Common.Errors;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
  using Grund = Miroto.Pm.Api.Grund.DataContracts;
  /// <summary>
  /// Aktör
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörBeräknadAdressInfo
  {
    /// <summary>
    /// Från datum
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> GiltigFrom { get; set; }

    /// <summary>
    /// Till datum
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> GiltigTom { get; set; }

    /// <summary>
    /// Gatuadress 2
    /// </summary>
    [DataMember]
    public String Gatuadress2 { get; set; }

    /// <summary>
    /// Gatuadress 1
    /// </summary>
    [DataMember]
    public String Gatuadress1 { get; set; }

    /// <summary>
    /// Attention
    /// </summary>
    [DataMember]
    public String Attention { get; set; }

    /// <summary>
    /// Namn
    /// </summary>
    [DataMember]
    public String Namn { get; set; }

    /// <summary>
    /// CareOf
    /// </summary>
    [DataMember]
    public String CareOf { get; set; }

    /// <summary>
    /// Postnummer
    /// </summary>
    [DataMember]
    public String Postnummer { get; set; }

    /// <summary>
    /// Postort
    /// </summary>
    [DataMember]
    public String Postort { get; set; }

    /// <summary>
    /// Land
    /// </summary>
    [DataMember]
    public Grund.LandInfo Land { get; set; }

    /// <summary>
    /// Fullständig adress
    /// </summary>
    [DataMember]
    public String FullständigAdress { get; set; }
  }
}
