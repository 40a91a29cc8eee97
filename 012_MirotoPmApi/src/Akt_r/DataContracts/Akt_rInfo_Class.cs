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
  /// Aktör
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörInfo
  {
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
    /// Födelsedatum
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> Födelsedatum { get; set; }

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
    /// Efternamn
    /// </summary>
    [DataMember]
    public System.String Efternamn { get; set; }

    /// <summary>
    /// Tilltalsnamn
    /// </summary>
    [DataMember]
    public System.String Tilltalsnamn { get; set; }

    /// <summary>
    /// Nodens nummer
    /// </summary>
    [DataMember]
    public System.String NodNummer { get; set; }

    /// <summary>
    /// Identifieringskod
    /// </summary>
    [DataMember]
    public String IdentifikationsKod { get; set; }

    /// <summary>
    /// Logintabellens Id
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int32> Loginid { get; set; }

    /// <summary>
    /// Loginnamnet som aktören har
    /// </summary>
    [DataMember]
    public System.String LoginNamn { get; set; }

    /// <summary>
    /// Aktörens systemåtkomstpunkter
    /// </summary>
    [DataMember]
    public AktörSystemÅtkomstInfo Systemåtkomst { get; set; }

    /// <summary>
    /// Enkel kommunikation gjord för aktören.
    /// </summary>
    [DataMember]
    public AktörEnkelKommunikationListaInfo EnkelKommunikation { get; set; }

    /// <summary>
    /// Aktörens olika adresser.
    /// </summary>
    [DataMember]
    public AktörAdressListaInfo Adress { get; set; }

    /// <summary>
    /// Aktörens bolag i listform
    /// </summary>
    [DataMember]
    public AktörInfoBolag[] Bolag { get; set; }

    /// <summary>
    /// Aktörens egna avsändare
    /// </summary>
    [DataMember]
    public AktörInfoEgenAvsändare EgenAvsändare { get; set; }

    /// <summary>
    /// Alla avtal för en kund
    /// </summary>
    [DataMember]
    public AvtalVersionKundInfo[] AvtalVersionKund { get; set; }

    /// <summary>
    /// Tillhör Information inklusive adresser för aktören
    /// </summary>
    [DataMember]
    public AktörTillhörListaInfo Tillhör { get; set; }

    /// <summary>
    /// Id för aktörens primära logotyp.
    /// </summary>
    [DataMember]
    public Nullable<System.Int64> PrimärLogotypeFilesId { get; set; }

    /// <summary>
    /// Saldo
    /// </summary>
    [DataMember]
    public System.Nullable<System.Decimal> Saldo { get; set; }

    /// <summary>
    /// Aktörens genus.
    /// </summary>
    [DataMember]
    public AktörGenusInfo AktörGenus { get; set; }

    /// <summary>
    /// Aktörens nummertyp.
    /// </summary>
    [DataMember]
    public AktörNummerTypInfo AktörNummerTyp { get; set; }

    /// <summary>
    /// Kundtypen för aktören.
    /// </summary>
    [DataMember]
    public Kund.DataContracts.KundTypInfo KundTyp { get; set; }

    /// <summary>
    /// Aktörens signeringsinformation.
    /// </summary>
    [DataMember]
    public AktörSigneringInfo AktörSignering { get; set; }

    /// <summary>
    /// Flagga som anger om aktören är en senbetalare eller ej.
    /// </summary>
    [DataMember]
    public bool ÄrSenBetalare { get; set; }

    /// <summary>
    /// Spärrdatum för senbetalare.
    /// </summary>
    [DataMember]
    public System.Nullable<System.DateTime> SenBetalareSpärrTill { get; set; }
  }
}
