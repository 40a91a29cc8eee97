/*
 * Request payload with a nullable Id and two int counts. The counts are not range-checked here and
 * read as 0 when omitted.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörHushållArg
  {
    [DataMember()]
    public int? Id { get; set; }

    [DataMember()]
    public int AntalBarn { get; set; }

    [DataMember()]
    public int AntalVuxna { get; set; }
  }
}
