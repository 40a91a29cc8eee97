/*
 * Data contract for saving one Utbildning record. It holds nullable ids, a type given by id or
 * system name, descriptive strings, an optional Borttagen date and a Fom/Tom range.
 */
using System;
using System.Runtime.Serialization;


namespace Miroto.Pm.Api.Marknad.DataContracts
{
  [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
  public class SparaMarknadAktörUtbildningArg
  {
    [DataMember()]
    public int? Id { get; set; }

    [DataMember()]
    public int? MarknadAktörUtbildningTypId { get; set; }

    [DataMember()]
    public string MarknadAktörUtbildningTypSystemName { get; set; }

    [DataMember()]
    public DateTime? Borttagen { get; set; }

    [DataMember()]
    public string Beskrivning { get; set; }

    /// <summary>
    /// MarknadAktörId is a string here, so it is not parsed as a number during deserialization.
    /// SparaMarknadAktörInkomstArg carries the same id as a long.
    /// </summary>
    [DataMember()]
    public string MarknadAktörId { get; set; }

    [DataMember()]
    public string Lärosäte { get; set; }

    [DataMember()]
    public string Ort { get; set; }

    [DataMember()]
    public string Kontaktperson { get; set; }

    [DataMember()]
    public string Telefonnummer { get; set; }

    /// <summary>
    /// Both ends of the range are nullable and independent, and no ordering between Fom and Tom is
    /// checked.
    /// </summary>
    [DataMember()]
    public DateTime? Fom { get; set; }

    [DataMember()]
    public DateTime? Tom { get; set; }
  }
}
