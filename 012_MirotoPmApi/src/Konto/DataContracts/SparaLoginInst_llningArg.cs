/*
 * Request payload for saving one setting of a login. Id is nullable, while LoginId and the type id
 * are plain ints. Notering and the three value slots use ChangeString, ChangeNullableDecimal and
 * ChangeNullableBool from Grund.DataContracts.
 */
using Miroto.Pm.Api.Grund.DataContracts;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Konto.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaLoginInställningArg
  {
    [DataMember()]
    public int? Id { get; set; }

    /// <summary>
    /// LoginId and the type id are non-nullable, so an omitted member deserializes as 0.
    /// </summary>
    [DataMember()]
    public int LoginId { get; set; }

    [DataMember()]
    public int InställingTypId { get; set; }

    [DataMember()]
    public ChangeString Notering { get; set; }

    [DataMember()]
    public ChangeString Textvärde { get; set; }

    [DataMember()]
    public ChangeNullableDecimal Talvärde { get; set; }

    [DataMember()]
    public ChangeNullableBool Bitvärde { get; set; }
  }
}
