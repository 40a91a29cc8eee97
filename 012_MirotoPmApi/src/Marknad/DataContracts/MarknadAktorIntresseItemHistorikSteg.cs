/*
 * Records one step: ProcessStegId, a timestamp, internal and external Beteckning texts, a Typ, and
 * a Data dictionary that leaves its value types open.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktorIntresseItemHistorikSteg
  {
    public long ProcessStegId { get; set; }
    /// <summary>
    /// DateTime does not enforce UTC. The Kind of this value depends on whoever sets it.
    /// </summary>
    public DateTime TidpunktUtc { get; set; }
    public string Beteckning { get; set; }
    public string ExternBeteckning { get; set; }
    public string Typ { get; set; }
    public Dictionary<string, object> Data { get; set; }
  }
}
