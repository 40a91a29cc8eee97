/*
 * Plain holder pairing raw Data bytes with the MediaType string that describes them.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
  public class AvtalRitning
  {
    public byte[] Data { get; set; }
    public string MediaType { get; set; }
  }
}
