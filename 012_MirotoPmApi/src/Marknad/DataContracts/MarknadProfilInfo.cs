/*
 * Maps string keys to MarknadFältTyp values in one FältTyp dictionary, which is null until
 * assigned.
 */
using System.Collections.Generic;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadProfilInfo
  {
    public Dictionary<string, MarknadFältTyp> FältTyp { get; set; }
  }
}
