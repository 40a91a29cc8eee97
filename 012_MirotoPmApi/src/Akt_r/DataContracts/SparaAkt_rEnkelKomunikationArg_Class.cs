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
  /// Argument till metod för att skapa eller ändra enkel kommunikation
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaAktörEnkelKomunikationArg
  {
    /// <summary>
    /// Ändra enkel kommunikation
    /// </summary>
    [DataMember]
    public SparaAktörEnkelKomunikationArgÄndra ÄndraEnkelKomunikation { get; set; }

    /// <summary>
    /// Skapa enkel komnikation
    /// </summary>
    [DataMember]
    public SparaAktörEnkelKomunikationArgSkapa SkapaEnkelKomunikation { get; set; }

    /// <summary>
    /// Aktörsid till ägaren av enkel kommunikationen
    /// </summary>
    [DataMember]
    public Grund.ChangeLong AktörId { get; set; }

    /// <summary>
    /// Kommunikationsmetodens värde uttryckt i text
    /// </summary>
    [DataMember]
    public Grund.ChangeString Sträng { get; set; }

    /// <summary>
    /// Id till enkel kommunikations typ
    /// </summary>
    [DataMember]
    public Grund.ChangeInt KomunikationTypId { get; set; }

    /// <summary>
    /// Är den enkla kommunikationen validerad
    /// </summary>
    [DataMember]
    public Grund.ChangeBool Validerad { get; set; }

    /// <summary>
    /// Den ändring som validerade kommunikationen
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableLong ValideradÄndringId { get; set; }

    /// <summary>
    /// Den ändring som avvaliderade kommunikationen
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableLong AvvalideradÄndringId { get; set; }

    /// <summary>
    /// När är kommunikationen senast ändrad
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime SenastÄndrad { get; set; }

    /// <summary>
    /// Är kommunikationen borttagen
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Borttagen { get; set; }

    /// <summary>
    /// Systemnamnet för kommunikationstypen
    /// </summary>
    [DataMember]
    public Grund.ChangeString KomunikationsTypSystemName { get; set; }

    /// <summary>
    /// Är denna enkla kommunikation skyddad
    /// </summary>
    [DataMember]
    public Grund.ChangeBool Skyddad { get; set; }

    /// <summary>
    /// Giltig fom datum för enkel kommunikation
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Fom { get; set; }

    /// <summary>
    /// Giltig tom datum för enkel kommunikation
    /// </summary>
    [DataMember]
    public Grund.ChangeNullableDateTime Tom { get; set; }
  }
}
