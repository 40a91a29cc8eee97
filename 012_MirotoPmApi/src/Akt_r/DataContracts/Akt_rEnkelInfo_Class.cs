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
  /// Informationen för en aktör med aktöradress
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörEnkelInfo
  {
    /// <summary>
    /// Aktörens Id
    /// </summary>
    [DataMember]
    public Nullable<System.Int64> Id { get; set; }

    /// <summary>
    /// Addresserad nodens nummer.
    /// </summary>
    [DataMember]
    public System.String NodNummer { get; set; }

    /// <summary>
    /// Addresserad nodens typ
    /// </summary>
    [DataMember]
    public Nullable<System.Int16> NodTypId { get; set; }

    /// <summary>
    /// IdKlass
    /// </summary>
    [DataMember]
    public Nullable<Int32> NodKlassId { get; set; }

    /// <summary>
    /// NodKlass beteckning
    /// </summary>
    [DataMember]
    public System.String NodKlassBeteckning { get; set; }

    /// <summary>
    /// Borttagen
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> Borttagen { get; set; }

    /// <summary>
    /// Officiellt nummer (oftast personnummer/orgnummer)
    /// </summary>
    [DataMember]
    public System.String OfficielltNummer { get; set; }

    /// <summary>
    /// Officiella nummertypens id
    /// </summary>
    [DataMember]
    public Nullable<System.Int16> OfficielltNummerAktörNummerTypId { get; set; }

    /// <summary>
    /// ÄrOrganisation
    /// </summary>
    [DataMember]
    public System.Nullable<System.Boolean> ÄrOrganisation { get; set; }

    /// <summary>
    /// FullständigtNamn
    /// </summary>
    [DataMember]
    public System.String FullständigtNamn { get; set; }

    /// <summary>
    /// Addresserad nodens CompiledNummer.
    /// </summary>
    [DataMember]
    public System.String NodCompiledNummer { get; set; }

    /// <summary>
    /// Efternamn
    /// </summary>
    [DataMember]
    public System.String Efternamn { get; set; }

    /// <summary>
    /// Tilltalsnamn
    /// </summary>
    [DataMember]
    public System.String Tilltalsnamn { get; set; }
  }
}
