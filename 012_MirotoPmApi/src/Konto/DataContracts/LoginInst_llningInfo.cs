/*
 * Data contract for one stored setting row. It carries its own Id, the setting type's id, names
 * and group fields, and three value slots of different kinds.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Konto.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class LoginInställningInfo
  {
    [DataMember()]
    public int Id { get; set; }

    [DataMember()]
    public int InställningTypId { get; set; }

    [DataMember()]
    public string Textvärde { get; set; }

    /// <summary>
    /// Talvärde and Bitvärde are nullable, so an unset value stays null instead of becoming 0 or
    /// false.
    /// </summary>
    [DataMember()]
    public decimal? Talvärde { get; set; }

    [DataMember()]
    public bool? Bitvärde { get; set; }

    [DataMember()]
    public string Notering { get; set; }

    [DataMember()]
    public string InställningTypBeteckning { get; set; }

    [DataMember()]
    public string InsällningTypSystemName { get; set; }

    /// <summary>
    /// GruppId is a non-nullable int, so it reads as 0 when the member is absent.
    /// </summary>
    [DataMember()]
    public int GruppId { get; set; }

    [DataMember()]
    public string GruppBeteckning { get; set; }

    [DataMember()]
    public string GruppSystemName { get; set; }
  }
}
