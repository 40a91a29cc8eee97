/*
 * Reply contract pairing a bool Result with a Felmeddelande text; ExtensionData keeps unrecognised
 * elements so a round trip does not drop them.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Rondering.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SkapaNyttRondTillfälleResult : IExtensibleDataObject
  {
    [DataMember]
    public bool Result { get; set; }

    [DataMember]
    public string Felmeddelande { get; set; }

    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
