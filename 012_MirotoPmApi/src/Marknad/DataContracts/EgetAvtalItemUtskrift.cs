/*
 * Pairs raw Data bytes with a ContentType string. The class only carries them and checks neither
 * against the other.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class EgetAvtalItemUtskrift
  {
    public string ContentType { get; set; }
    public byte[] Data { get; set; }
  }
}
