/*
 * Request contract with an optional FörälderNodId, a required ÅtkomstkontrollFrånNodId and an
 * optional NodTyp, which converts implicitly into SparaNodArgSkapa.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaNodNodLänkdataArgSkapa : IExtensibleDataObject
  {
    [DataMember]
    public long? FörälderNodId { get; set; }
    [DataMember]
    public long ÅtkomstkontrollFrånNodId { get; set; }
    [DataMember]
    public short? NodTyp { get; set; }

    /// <summary>
    /// Builds a new SparaNodArgSkapa from FörälderNodId and ÅtkomstkontrollFrånNodId only; NodTyp
    /// is not carried over, and a null source gives null instead of throwing.
    /// </summary>
    public static implicit operator SparaNodArgSkapa(SparaNodNodLänkdataArgSkapa v)
    {
      if (v == null)
      {
        return null;
      }
      return new SparaNodArgSkapa
      {
        FörälderNodId = v.FörälderNodId,
        ÅtkomstkontrollFrånNodId = v.ÅtkomstkontrollFrånNodId,
      };
    }

    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
