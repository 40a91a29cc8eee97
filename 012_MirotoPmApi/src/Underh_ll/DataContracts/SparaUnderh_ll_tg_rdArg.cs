/*
 * Request contract pairing a full NodÅtgärdInfo with a target NodId, a NodKlassStig id array and
 * an UppdateraBefintlig flag that defaults to false.
 */
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaUnderhållÅtgärdArg
  {
    [DataMember]
    public NodÅtgärdInfo ÅtgärdInfo { get; set; }

    [DataMember]
    public bool UppdateraBefintlig { get; set; }

    [DataMember]
    public long NodId { get; set; }

    [DataMember]
    public int[] NodKlassStig { get; set; }
  }
}
