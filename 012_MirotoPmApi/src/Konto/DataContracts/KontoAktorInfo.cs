/*
 * Plain data holder for an actor account, with no serialization attributes and no behavior. It
 * carries a numeric AktörId, login and federation Guids as strings, name and address texts, a
 * KanNotifera flag, and three SynkStatus fields.
 */
namespace Miroto.Pm.Api.Konto.DataContracts
{
  public class KontoAktörInfo
  {
    public long AktörId { get; set; }

    public string LoginGuid { get; set; }

    public string FederationGuid { get; set; }

    public string Epostadress { get; set; }

    public string KontoKategoriBeteckning { get; set; }

    public bool KanNotifera { get; set; }

    public string LoggaInMedIdentifierare { get; set; }

    public string AktörsNamn { get; set; }

    public string AnvändarnamnFörslag { get; set; }

    public bool SynkStatusVarning { get; set; }

    public bool SynkStatusFel { get; set; }

    public string SynkStatusBeskrivning { get; set; }
  }
}
