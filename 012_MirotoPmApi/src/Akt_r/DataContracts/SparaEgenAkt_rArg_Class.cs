using System;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
using Grund = Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Common;
using Miroto.Common.Errors;
using Miroto.Pm.Api.Person.DataContracts;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
  /// <summary>
  /// Argument för metoden SparaEgenAktör som ska spara eller uppdatera information i inloggning, identitet samt kommunikation.
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class SparaEgenAktörArg
  {
    /// <summary>
    /// Externt aktörtypnamn uttryckt som API namn.
    /// </summary>
    [DataMember]
    public String AktörExternTypApiNamn { get; set; }

    /// <summary>
    /// Identiteten som ska sparas
    /// </summary>
    [DataMember]
    public SparaEgenAktörArgIdentitet Identitet { get; set; }

    /// <summary>
    /// Inloggningen som ska sparas
    /// </summary>
    [DataMember]
    public SparaEgenAktörArgInloggning Inloggning { get; set; }

    /// <summary>
    /// Tvingar fram ett nytt konto om angivet användarnamn inte redan finns
    /// </summary>
    [DataMember]
    public Boolean TvingaNyttKonto { get; set; }

    /// <summary>
    /// Kommunikationssätten för portalen.
    /// </summary>
    [DataMember]
    public SparaEgenAktörArgKommunikation Kommunikation { get; set; }

    /// <summary>
    /// Aktörens samtycken som ska sparas
    /// </summary>
    [DataMember]
    public List<SparaEgenAktörArgSamtycke> Samtycken { get; set; }
  }

  /// <summary>
  /// Aktörens identitet.
  /// </summary>
  public class SparaEgenAktörArgIdentitet
  {
    /// <summary>
    /// Namn
    /// </summary>
    public String Namn { get; set; }

    /// <summary>
    /// Efternamn
    /// </summary>
    public String Efternamn { get; set; }

    /// <summary>
    /// Nummertypens utfärdare
    /// </summary>
    public String OfficielltNummerUtfärdare { get; set; }

    /// <summary>
    /// Faktiskt idnummer
    /// </summary>
    public String OfficielltNummer { get; set; }

    /// <summary>
    /// Födelsedatum som ska visas
    /// </summary>
    public Nullable<DateTime> Födelsedatum { get; set; }
  }

  /// <summary>
  /// Informationen som aktören ska kunna redigera i sin inloggning.
  /// </summary>
  public class SparaEgenAktörArgInloggning
  {
    /// <summary>
    /// Användarens föregående lösenord som krävs för byte av lösenord
    /// </summary>
    public String FöregåendeLösenord { get; set; }

    /// <summary>
    /// Användarens nya lösenord
    /// </summary>
    public String Lösenord { get; set; }

    /// <summary>
    /// Användarens inloggningsnamn
    /// </summary>
    public String Användarnamn { get; set; }

    /// <summary>
    /// Lösenordets hash
    /// </summary>
    public String LösenordHash { get; set; }
  }

  /// <summary>
  /// Klass för att lagra alla kommunikationssätt knutna till aktören som kan ändras i portalen.
  /// </summary>
  public class SparaEgenAktörArgKommunikation
  {
    /// <summary>
    /// Kommunikationssätten för aktören
    /// </summary>
    public List<SparaEgenAktörArgKommunikationMetod> Metoder { get; set; }
  }

  /// <summary>
  /// Ett kommunikationssätt knutet till aktören.
  /// </summary>
  public class SparaEgenAktörArgKommunikationMetod
  {
    /// <summary>
    /// Den enkla kommunikationens id, null om entiteten ska skapas.
    /// </summary>
    public String Id { get; set; }

    /// <summary>
    /// API Namnet på den enkla kommunikationstypen som entiteten är av.
    /// </summary>
    public String ApiNamn { get; set; }

    /// <summary>
    /// Textsträngen som innehåller värdet.
    /// </summary>
    public String Värde { get; set; }
  }
}
