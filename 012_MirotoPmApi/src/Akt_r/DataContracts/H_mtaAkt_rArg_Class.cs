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
  public class HämtaAktörArg
  {
    /// <summary>
    /// Datum
    /// </summary>
    [DataMember]
    public Nullable<System.DateTime> Datum { get; set; }

    /// <summary>
    /// HämtaEgenskaper
    /// </summary>
    [DataMember]
    public bool HämtaEgenskaper { get; set; }

    /// <summary>
    /// HämtaNoteringar
    /// </summary>
    [DataMember]
    public System.Boolean HämtaNoteringar { get; set; }

    /// <summary>
    /// HämtaAktörEnkelKommunikation
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörEnkelKommunikation { get; set; }

    /// <summary>
    /// HämtaAktörSystemåtkomst
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörSystemåtkomst { get; set; }

    /// <summary>
    /// HämtaAktörAdress
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörAdress { get; set; }

    /// <summary>
    /// HämtaKundAvtal
    /// </summary>
    [DataMember]
    public System.Boolean HämtaKundAvtal { get; set; }

    /// <summary>
    /// HämtaKundAvtalAvslutade
    /// </summary>
    [DataMember]
    public System.Boolean HämtaKundAvtalAvslutade { get; set; }

    /// <summary>
    /// HämtaKundAvtalKlarFörSignering
    /// </summary>
    [DataMember]
    public System.Boolean HämtaKundAvtalKlarFörSignering { get; set; }

    /// <summary>
    /// HämtaKundSaldo
    /// </summary>
    [DataMember]
    public System.Boolean HämtaKundSaldo { get; set; }

    /// <summary>
    /// HämtaAktörBesöksAdressUträknad
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörBesöksAdressUträknad { get; set; }

    /// <summary>
    /// HämtaAktörBolag
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörBolag { get; set; }

    /// <summary>
    /// HämtaAktörEgenAvsändare
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörEgenAvsändare { get; set; }

    /// <summary>
    /// HämtaAktörBolagEnkelKommunikation
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörBolagEnkelKommunikation { get; set; }

    /// <summary>
    /// HämtaAktörTillhör
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörTillhör { get; set; }

    /// <summary>
    /// HämtaAktörSaldo
    /// </summary>
    [DataMember]
    public System.Boolean HämtaAktörSaldo { get; set; }

    /// <summary>
    /// HämtaKund
    /// </summary>
    [DataMember]
    public System.Boolean HämtaKund { get; set; }

    /// <summary>
    /// Söktext
    /// </summary>
    [DataMember]
    public String Söktext { get; set; }

    /// <summary>
    /// HämtaAktörPostadressUträknad
    /// </summary>
    [DataMember]
    public Boolean HämtaAktörPostadressUträknad { get; set; }

    /// <summary>
    /// Parametern anger vilka funktionstyper av systemåtkomstpunkter som ska hämtas för aktören.
    /// </summary>
    [DataMember]
    public System.Nullable<System.Int32> HämtaAktörSystemåtkomstFunktionTypId { get; set; }
  }
}
