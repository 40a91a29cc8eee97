/*
 * Wrapper holding a list of KommunikationMetoderListItem entries. The items list stays null until
 * it is assigned.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  public class KommunikationMetoder
  {
    public List<KommunikationMetoderListItem> items { get; set; }
  }
}
