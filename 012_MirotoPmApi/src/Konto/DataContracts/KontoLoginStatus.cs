/*
 * Plain data holder with three string forms of Identifierare, a KanTaEmotNotifiering flag,
 * Epostadress, KategoriBeteckning and AnvändarnamnFörslag.
 */
namespace Miroto.Pm.Api.Konto.DataContracts
{
  public class KontoLoginStatus
  {
    public string Typ { get; set; }

    public string Identifierare { get; set; }

    public string IdentifierareMedStatus { get; set; }

    public string IdentifierareTooltip { get; set; }

    public bool KanTaEmotNotifiering { get; set; }

    public string Epostadress { get; set; }

    public string KategoriBeteckning { get; set; }

    public string AnvändarnamnFörslag { get; set; }
  }
}
