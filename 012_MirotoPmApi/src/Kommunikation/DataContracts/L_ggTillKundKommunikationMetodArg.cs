/*
 * Request payload for adding one entry, with Id, KundId, Typ and Värde as strings.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class LäggTillKundKommunikationMetodArg
  {
    [DataMember()]
    public string Id { get; set; }

    [DataMember()]
    public string KundId { get; set; }

    [DataMember()]
    public string Typ { get; set; }

    [DataMember()]
    public string Värde { get; set; }

    /// <summary>
    /// Validerad is a plain bool, so an omitted member deserializes as false.
    /// </summary>
    [DataMember()]
    public bool Validerad { get; set; }
  }
}
