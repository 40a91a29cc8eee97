/*
 * Plain holder of an Id string and a Beteckning string.
 */
using Miroto.Pm.Api.Avtal.DataContracts;


namespace Miroto.Pm.Api.Avtal.DataContracts
{
  public class AvtalHandläggareItem
  {
    public string Id { get; set; }
    public string Beteckning { get; set; }
  }
}
