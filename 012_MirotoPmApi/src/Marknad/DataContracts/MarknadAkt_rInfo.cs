/*
 * Bundles a Registrerad flag with one MarknadAktörInfoRoll and a list of MarknadAktörInfoKö
 * entries.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktörInfo
  {
    public bool Registrerad { get; set; }
    public MarknadAktörInfoRoll Roll { get; set; }
    public List<MarknadAktörInfoKö> Köer { get; set; }
  }
}
