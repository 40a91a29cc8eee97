namespace Miroto.Pm.Api.Ärende.DataContracts;

using System;
using System.Runtime.Serialization;

/// <summary>
/// För transport av aktuell kommandeinformation för nod-installation.
/// </summary>
[DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
public class NodInstallationAktuellKommandeInfo
{
    /// <summary>
    /// Externt garantiansvarigs aktör id
    /// </summary>
    [DataMember]
    public long? AktuellExternGarantiansvarigAktörId { get; set; }

    /// <summary>
    /// Internt garantiansvarigs aktör id
    /// </summary>
    [DataMember]
    public long? AktuellInternGarantiansvarigAktörId { get; set; }

    /// <summary>
    /// Värdet på garanti tom
    /// </summary>
    [DataMember]
    public DateTime? AktuellGarantiTom { get; set; }

    /// <summary>
    /// Värde för om garanti följs från nod
    /// Används för att bestämma om om ruta för internt garantiansvarig ska visas
    /// </summary>
    [DataMember]
    public long? AktuellGarantiFrånNodId { get; set; }

    /// <summary>
    /// Garantiansvarigs id för värdet som förväntas följas.
    /// Används för att ta reda på om det som kommer in är från nod eller kommande ärendeåtgärd
    /// </summary>
    [DataMember]
    public long? AktuellFöljerNodGarantiId { get; set; }

    /// <summary>
    /// Externt garantiansvarigs namn
    /// </summary>
    [DataMember]
    public string AktuellExternGarantiansvarigNamn { get; set; }

    /// <summary>
    /// Internt garantiansvarigs namn
    /// </summary>
    [DataMember]
    public string AktuellInternGarantiansvarigNamn { get; set; }

    /// <summary>
    /// Value of installerad
    /// </summary>
    [DataMember]
    public DateTime? AktuellInstallerad { get; set; }

    /// <summary>
    /// Värdet på Modellnummer
    /// </summary>
    [DataMember]
    public string AktuelltModellnummer { get; set; }

    /// <summary>
    /// Värdet på Serienummer
    /// </summary>
    [DataMember]
    public string AktuelltSerienummer { get; set; }

    /// <summary>
    /// Värde för Tillverkare, inkl. ev. fritext.
    /// </summary>
    [DataMember]
    public string AktuellTillverkare { get; set; }

    /// <summary>
    /// Ärendets installation
    /// </summary>
    [DataMember]
    public DateTime? ÄrenderadInstallation { get; set; }

    /// <summary>
    /// Ärendets modellnummer, om sådant finns sparat (annars null).
    /// </summary>
    [DataMember]
    public string ÄrenderadModellnummer { get; set; }

    /// <summary>
    /// Ärendets serienummer, om sådant finns sparat (annars null).
    /// </summary>
    [DataMember]
    public string ÄrenderadSerienummer { get; set; }

    /// <summary>
    /// Ärendets tillverkare, om sådant finns sparat (annars null), inkl. ev. fritext.
    /// </summary>
    [DataMember]
    public string ÄrenderadTillverkare { get; set; }

    /// <summary>
    /// Ärendets garanti, om sådan finns sparat (annars null).
    /// </summary>
    [DataMember]
    public DateTime? ÄrenderadGarantiTom { get; set; }

    /// <summary>
    /// Ärenderadens externt garantiansvarigs aktör Id, om sådan finns sparat (annars null).
    /// </summary>
    [DataMember]
    public long? ÄrendeRadExternGarantiansvarigAktörId { get; set; }

    /// <summary>
    /// Ärenderadens externt garantiansvarigs namn, om sådan finns sparade (annars null).
    /// </summary>
    [DataMember]
    public string ÄrendeRadExternGarantiansvarigNamn { get; set; }

    /// <summary>
    /// ÄrendeRadInstallationId
    /// </summary>
    [DataMember]
    public int? ÄrenderadInstallationd { get; set; }

    /// <summary>
    /// ÄrendeRadGarantiId
    /// </summary>
    [DataMember]
    public int? ÄrenderadGarantiId { get; set; }

    /// <summary>
    /// NodInstallationId
    /// </summary>
    [DataMember]
    public long? NodInstallationd { get; set; }

    /// <summary>
    /// NodGarantiId
    /// </summary>
    [DataMember]
    public long? NoddGarantiId { get; set; }
}
