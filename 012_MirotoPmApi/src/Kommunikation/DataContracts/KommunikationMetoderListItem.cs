/*
 * Plain class for one entry: an int Id, a Guid kept as a string, two texts and a nested kundTyper
 * list. It has no serialization attributes.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  public class KommunikationMetoderListItem
  {
    public int Id { get; set; }

    public string Guid { get; set; }

    public string ApiNamn { get; set; }

    public string Beteckning { get; set; }

    public List<KommunikationMetoderListItemKundTypItem> kundTyper { get; set; }
  }
}
