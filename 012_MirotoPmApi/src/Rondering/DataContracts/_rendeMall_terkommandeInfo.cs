/*
 * Contract pairing a NodUppslagId with its NodUppslagAdminBeteckning; it lacks
 * IExtensibleDataObject, so unrecognised incoming elements are ignored on deserialization.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Rondering.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class ÄrendeMallÅterkommandeAktörNodUppslagInfo
  {
    [DataMember]
    public int NodUppslagId { get; set; }
    [DataMember]
    public string NodUppslagAdminBeteckning { get; set; }
  }
}
