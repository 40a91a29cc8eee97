/*
 * Request payload that addresses an entry by Id. Värde and Validerad use ChangeString and
 * ChangeBool from Grund.DataContracts instead of plain values.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Kommunikation.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class ÄndraKundKommunikationMetodArg
  {
    [DataMember()]
    public string Id { get; set; }

    /// <summary>
    /// Its serialized name is the lowercase värde, because DataMember sets no Name.
    /// </summary>
    [DataMember()]
    public ChangeString värde { get; set; }

    [DataMember()]
    public ChangeBool Validerad { get; set; }
  }
}
