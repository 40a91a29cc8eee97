/*
 * The portal's graphic profile: files and themes, each kept in a dictionary keyed by a string
 * name.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Core.DataContracts.GrafiskProfil {

  public class GrafiskProfilPortalInfo {
    public Dictionary<string, GrafiskProfilPortalInfoFil>  Filer        { get; set; }
    public Dictionary<string, GrafiskProfilPortalInfoTema> Tema         { get; set; }
  }
}
