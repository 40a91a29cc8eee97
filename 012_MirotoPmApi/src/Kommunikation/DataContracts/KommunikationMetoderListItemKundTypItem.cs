/*
 * Plain class for one nested kundTyper entry, made of three strings: Guid, ApiNamn and Beteckning.
 */
namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  public class KommunikationMetoderListItemKundTypItem
  {
    public string Guid { get; set; }

    public string ApiNamn { get; set; }

    public string Beteckning { get; set; }
  }
}
