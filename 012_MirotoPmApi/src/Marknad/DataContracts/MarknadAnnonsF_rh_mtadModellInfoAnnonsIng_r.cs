/*
 * Holds only the Beteckning string of one Ingår entry of an annons.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAnnonsFörhämtadModellInfoAnnonsIngår
  {
    public string Beteckning { get; set; }
  }
}
