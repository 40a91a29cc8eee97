/*
 * Tracing settings: a standard-tracing flag plus a list of receivers, each given by type and code.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.Spårning {

  public class SpårningInfo {
    public bool                          Standardspårning { get; set; }
    public List<SpårningInfoMottagare>   Mottagare        { get; set; }
  }
}
