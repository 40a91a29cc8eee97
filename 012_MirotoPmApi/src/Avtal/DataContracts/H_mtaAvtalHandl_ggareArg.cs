/*
 * Data contract with a string Id and two nullable int paging values; either paging value left
 * unset is sent as null.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class HämtaAvtalHandläggareArg
  {
    [DataMember]
    public string Id { get; set; }
    [DataMember]
    public int? PagineringFrån { get; set; }
    [DataMember]
    public int? PagineringAntal { get; set; }
  }
}
