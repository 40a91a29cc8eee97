/*
 * One profile file with a name and a resource name, plus optional application part and file ids.
 */
namespace Miroto.Pm.Api.Core.DataContracts.GrafiskProfil {

  public class GrafiskProfilPortalInfoFil {
    public string Beteckning          { get; set; }
    public string Resursnamn          { get; set; }
    public int?   ApplikationDelId    { get; set; }
    public long?  FilesId             { get; set; }
  }
}
