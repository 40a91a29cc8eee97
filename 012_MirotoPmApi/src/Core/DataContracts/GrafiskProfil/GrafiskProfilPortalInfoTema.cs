/*
 * A named theme that holds its own colours and files, each keyed by string, using the same file
 * type as the portal level.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.GrafiskProfil {

  public class GrafiskProfilPortalInfoTema {
    public string                                           Beteckning  { get; set; }
    public Dictionary<string, GrafiskProfilPortalInfoFarg>  Färger      { get; set; }
    public Dictionary<string, GrafiskProfilPortalInfoFil>   Filer       { get; set; }
  }
}
