/*
 * Pairs a string Id with its Beteckning text for one list entry.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class EgetAvtalTypListItem
  {
    public string Id { get; set; }
    public string Beteckning { get; set; }
  }
}
