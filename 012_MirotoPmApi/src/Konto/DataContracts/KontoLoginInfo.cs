/*
 * Plain data holder for one login: identity strings, several bool state flags, a category, two
 * optional timestamps and explanatory texts. It has no serialization attributes.
 */
using System;

namespace Miroto.Pm.Api.Konto.DataContracts
{
  public class KontoLoginInfo
  {
    public int Id { get; set; }

    public string LoginGuid { get; set; }

    public string FederationGuid { get; set; }

    public string Namn { get; set; }

    public string Visningsnamn { get; set; }

    public bool ÄrAktiverat { get; set; }

    public bool ÄrGällande { get; set; }

    public string Kategori { get; set; }

    /// <summary>
    /// GiltigTom and SenastInloggad are nullable, so a missing time stays null instead of becoming
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? GiltigTom { get; set; }

    public DateTime? SenastInloggad { get; set; }

    public bool ÄrKopplat { get; set; }

    /// <summary>
    /// KanKopplaFel is a separate string. This class does not tie it to the value of KanKoppla.
    /// </summary>
    public bool KanKoppla { get; set; }

    public string KanKopplaFel { get; set; }

    public string KontoInfoText { get; set; }

    public string LoggaInMedIdentifierare { get; set; }
  }
}
