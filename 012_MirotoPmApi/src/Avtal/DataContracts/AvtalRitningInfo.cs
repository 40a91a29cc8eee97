/*
 * Plain holder of five settable values, all strings except Prioritet, which is a short.
 */
namespace Miroto.Pm.Api.Avtal.DataContracts
{
  public class AvtalRitningInfo
  {
    public string AvtalId { get; set; }
    public string Beskrivning { get; set; }
    public string MediaType { get; set; }
    public string RitningsId { get; set; }
    public short Prioritet { get; set; }
  }
}
