/*
 * Nests a Registrera flag with a list of Kö entries. Each entry holds an Id and a Kommando whose
 * only field is a Typ string.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class SparaEgenMarknadAktörArg
  {
    public bool Registrera { get; set; }
    public List<SparaEgenMarknadAktörArgKö> Köer { get; set; }
  }

  public class SparaEgenMarknadAktörArgKö
  {
    public string Id { get; set; }
    public SparaEgenMarknadAktörArgKöKommando Kommando { get; set; }
  }

  public class SparaEgenMarknadAktörArgKöKommando
  {
    public string Typ { get; set; }
  }
}
