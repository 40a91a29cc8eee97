/*
 * Data contract for a setting type: Id, Beteckning, SystemName, group fields, and default values.
 * The defaults use the same three kinds of slot as LoginInställningInfo: a string, a decimal? and
 * a bool?.
 */
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Konto.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class LoginInställningTypInfo
  {
    [DataMember()]
    public int Id { get; set; }

    [DataMember()]
    public string DefaultTextvärde { get; set; }

    /// <summary>
    /// Because the default slots are nullable, a type can leave any of them unset as null.
    /// </summary>
    [DataMember()]
    public decimal? DefaultTalvärde { get; set; }

    [DataMember()]
    public bool? DefaultBitvärde { get; set; }

    [DataMember()]
    public string Notering { get; set; }

    [DataMember()]
    public string Beteckning { get; set; }

    [DataMember()]
    public string SystemName { get; set; }

    [DataMember()]
    public int GruppId { get; set; }

    [DataMember()]
    public string GruppBeteckning { get; set; }

    [DataMember()]
    public string GruppSystemName { get; set; }
  }
}
