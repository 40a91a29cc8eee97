/*
 * Describes one Kö entry: an id and texts, an int KöTypId, an optional KöKompileradFom date, a
 * membership flag, and a string Värde paired with a MarknadAktörInfoKöEnhet. It also holds a list
 * of MarknadAktörInfoKöKommando entries.
 */
using System;
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktörInfoKö
  {
    public string Id { get; set; }
    public string Beteckning { get; set; }
    public string Beskrivning { get; set; }
    public int KöTypId { get; set; }
    public DateTime? KöKompileradFom { get; set; }
    public bool KöÄrMedlem { get; set; }
    public string Värde { get; set; }
    public MarknadAktörInfoKöEnhet VärdeEnhet { get; set; }
    public List<MarknadAktörInfoKöKommando> Kommando { get; set; }
  }
}
