/*
 * One named colour in a theme, with its colour code held as a string.
 */
namespace Miroto.Pm.Api.Core.DataContracts.GrafiskProfil {

  public class GrafiskProfilPortalInfoFarg {
    public string Beteckning  { get; set; }
    public string Färgkod     { get; set; }
  }
}
