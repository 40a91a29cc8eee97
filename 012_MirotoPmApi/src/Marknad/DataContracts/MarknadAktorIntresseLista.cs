/*
 * Data contract that pairs one Spärr item with the list of Intressen entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadAktorIntresseLista
  {
    /// <summary>
    /// Intressen starts as an empty list for instances made with new. DataContractSerializer does
    /// not run constructors, so after deserialization it is null if the member is absent.
    /// </summary>
    public MarknadAktorIntresseLista()
    {
      Intressen = new List<MarknadAktorIntresseItem>();
    }

    [DataMember()]
    public MarknadAktorIntresseSparrItem Spärr { get; set; }

    [DataMember()]
    public List<MarknadAktorIntresseItem> Intressen { get; set; }
  }
}
