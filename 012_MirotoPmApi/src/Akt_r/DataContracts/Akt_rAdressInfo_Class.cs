using System;
using System.Linq;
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
  /// Information om en aktör adress
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörAdressInfo
  {
    /// <summary>
    /// Id för adressen
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int64> Id { get; set; }

    /// <summary>
    /// Giltig from
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> Fom { get; set; }

    /// <summary>
    /// Aktörens namn
    /// </summary>
    [DataMember]
    public System.String Namn { get; set; }

    /// <summary>
    /// Aktörens CareOf
    /// </summary>
    [DataMember]
    public System.String CareOf { get; set; }

    /// <summary>
    /// Gatuadress 1
    /// </summary>
    [DataMember]
    public System.String Gatuadress1 { get; set; }

    /// <summary>
    /// Gatuadress 2
    /// </summary>
    [DataMember]
    public System.String Gatuadress2 { get; set; }

    /// <summary>
    /// Id för landet adressen ligger i.
    /// </summary>
    [DataMember]
    public Nullable<System.Int32> LandId { get; set; }

    /// <summary>
    /// Postnummer
    /// </summary>
    [DataMember]
    public System.String Postnummer { get; set; }

    /// <summary>
    /// Postort
    /// </summary>
    [DataMember]
    public System.String Postort { get; set; }

    /// <summary>
    /// Senast ändrad
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> SenastÄndrad { get; set; }

    /// <summary>
    /// Systemnamnet för adresstypen som adressen är knuten till.
    /// </summary>
    [DataMember]
    public String SystemName { get; set; }

    /// <summary>
    /// Beteckning på adresstypen som adressen är knuten till.
    /// </summary>
    [DataMember]
    public String AdressTypBeteckning { get; set; }

    /// <summary>
    /// Beteckningen på det registrerade landet.
    /// </summary>
    [DataMember]
    public String LandBeteckning { get; set; }

    /// <summary>
    /// Kort beteckning på det registrerade landet.
    /// </summary>
    [DataMember]
    public String LandBeteckningKort { get; set; }
  }
}
