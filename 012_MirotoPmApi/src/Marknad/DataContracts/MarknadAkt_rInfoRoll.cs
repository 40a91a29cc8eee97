/*
 * Holds three optional dates, SenastAktiv, Tom and Gallras. A null date is simply absent.
 */
using System;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktörInfoRoll
  {
    public DateTime? SenastAktiv { get; set; }
    public DateTime? Tom { get; set; }
    public DateTime? Gallras { get; set; }
  }
}
