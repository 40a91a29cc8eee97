
/*
 * Holds one check point: a nullable OK, where null is a third state beside true and false, plus
 * Typ, Meddelande and KanFrångåRegel.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktörInfoKöKommandoKontrollpunkt
  {
    public bool? OK { get; set; }
    public string Typ { get; set; }
    public string Meddelande { get; set; }
    public bool KanFrångåRegel { get; set; }
  }
}
