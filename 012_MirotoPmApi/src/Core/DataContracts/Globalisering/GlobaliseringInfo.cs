/*
 * Root of the localization data: a list of supported languages with their texts.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.Globalisering {
  public class GlobaliseringInfo {
    public List<GlobaliseringInfoSpråk> Språk { get; set; }
  }
}
