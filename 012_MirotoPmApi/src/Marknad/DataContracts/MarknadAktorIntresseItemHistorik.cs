/*
 * Wraps the Steg entries of a history, kept in list order.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktorIntresseItemHistorik
  {
    public List<MarknadAktorIntresseItemHistorikSteg> Steg { get; set; }
  }
}
