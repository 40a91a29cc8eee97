/*
 * Holds the Id and Beteckning paired with a MarknadSökandeStatusKö Värde. Both are DataMembers in
 * the shared namespace.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class MarknadSökandeStatusKöEnhet
  {
    [DataMember]
    public string Id { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
  }
}
