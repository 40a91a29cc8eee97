/*
 * Request payload naming one MarknadAktörId, with six Hämta bool flags and an optional Datum.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class HämtaMarknadProfilArg
  {
    [DataMember()]
    public long MarknadAktörId { get; set; }

    /// <summary>
    /// Each flag defaults to false, so a payload that omits a flag reads the same as one that sets
    /// it to false.
    /// </summary>
    [DataMember()]
    public bool HämtaIntresse { get; set; }

    [DataMember()]
    public bool HämtaBoende { get; set; }

    [DataMember()]
    public bool HämtaEkonomi { get; set; }

    [DataMember()]
    public bool HämtaInkomst { get; set; }

    [DataMember()]
    public bool HämtaHushåll { get; set; }

    [DataMember()]
    public bool HämtaUtbildning { get; set; }

    /// <summary>
    /// Datum is nullable, so when it is absent it stays null instead of DateTime.MinValue.
    /// </summary>
    [DataMember()]
    public DateTime? Datum { get; set; }
  }
}
