/*
 * Names one Kommando with a Beteckning and a Checklista of MarknadAktörInfoKöKommandoKontrollpunkt
 * entries. The list is null until set.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktörInfoKöKommando
  {
    public string Kommando { get; set; }
    public string Beteckning { get; set; }
    public List<MarknadAktörInfoKöKommandoKontrollpunkt> Checklista { get; set; }
  }
}
