/*
 * Holds the Id and Beteckning that MarknadAktörInfoKö.VärdeEnhet refers to.
 */
namespace Miroto.Pm.Api.Marknad.DataContracts
{
  public class MarknadAktörInfoKöEnhet
  {
    public string Id { get; set; }
    public string Beteckning { get; set; }
  }
}
