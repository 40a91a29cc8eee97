/*
 * Request contract for a NodÅtgärdFörslag header and its rows: an optional id, creator and
 * timestamps, an Utkast flag, optional copy and node type and class settings, and the Rader array
 * of SparaNodÅtgärdFörslagRadArg.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaNodÅtgärdFörslagArg       
  {
    [DataMember]
    public int? NodÅtgärdFörslagId { get; set; }
    [DataMember]
    public DateTime? Borttagen { get; set; }
    [DataMember]
    public long SkapadAv { get; set; }
    [DataMember]
    public DateTime Skapad { get; set; }
    [DataMember]
    public DateTime? Verkställt { get; set; }
    [DataMember]
    public string Beteckning { get; set; }
    [DataMember]
    public bool Utkast { get; set; }
    [DataMember]
    public long? KopieraBefintligNodId { get; set; }
    [DataMember]
    public bool SkapaFörälderOmEjFinns { get; set; }
    [DataMember]
    public short? NodTypId { get; set; }
    [DataMember]
    public int? NodKlassId { get; set; }
    [DataMember]
    public bool KopieraIngår { get; set; }
    /// <summary>
    /// An array, null when not sent; this class has no ExtensionData, so extra elements are
    /// ignored.
    /// </summary>
    [DataMember]
    public SparaNodÅtgärdFörslagRadArg[] Rader { get; set; }
  }
}
