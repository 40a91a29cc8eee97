/*
 * Plain holder of an optional Antal count next to a list of AvtalHandläggareItem entries.
 */
using System.Collections.Generic;
using Miroto.Pm.Api.Avtal.DataContracts;
using Miroto.Pm.Api;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
  public class AvtalHandläggareList
  {
    public int? Antal { get; set; }
    public List<AvtalHandläggareItem> Handläggare { get; set; }
  }
}
