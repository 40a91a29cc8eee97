/*
 * Describes one command with Typ, Beteckning, Kortbeteckning and a Checklista, and finds the first
 * check point in it that is not Godkänd.
 */
using System.Collections.Generic;
using System.Linq;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktorIntresseItemKommando
  {
    public string Typ { get; set; }
    public string Beteckning { get; set; }
    public string Kortbeteckning { get; set; }
    public List<MarknadAktorIntresseItemKommandoKontrollPunkt> Checklista { get; set; }
    public MarknadAktorIntresseItemKommandoKontrollPunkt ChecklistaFörstaFelet()
    {
      // Returns null when Checklista is null, empty or fully Godkänd. For Godkänd values true,
      // false, false it returns the second entry.
      return Checklista?.FirstOrDefault(i => i.Godkänd == false);
    }
  }
}
