/*
 * One language: its locale id, long and short names, language code, and a dictionary of its texts
 * keyed by string.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.Globalisering {
  public class GlobaliseringInfoSpråk {
    public int                            LocaleId      { get; set; }
    public string                         Beteckning    { get; set; }
    public string                         Kortbeteckning { get; set; }
    public string                         SpråkKod      { get; set; }
    public Dictionary<string, GlobaliseringInfoText> Text { get; set; }
  }
}
