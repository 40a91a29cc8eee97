/*
 * Request payload with three bool flags. Each is false when omitted, so an omitted flag cannot be
 * told apart from an explicit false.
 */
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörEkonomiArg
  {
    [DataMember()]
    public bool Borgensman { get; set; }

    [DataMember()]
    public bool Deposition { get; set; }

    [DataMember()]
    public bool Kapital { get; set; }
  }
}
