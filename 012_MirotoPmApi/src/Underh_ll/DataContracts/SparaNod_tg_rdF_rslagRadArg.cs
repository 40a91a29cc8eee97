/*
 * Contract for one NodÅtgärdFörslag row: an optional own id, the required NodÅtgärdFörslagId,
 * optional NodKlassÅtgärdTyp and Styrning ids, a note, the source NodÅtgärd id and date, and an
 * Utförd date.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaNodÅtgärdFörslagRadArg
  {
    [DataMember]
    public int? NodÅtgärdFörslagRadId { get; set; }
    [DataMember]
    public int NodÅtgärdFörslagId { get; set; }
    [DataMember]
    public int? NodKlassÅtgärdTypId { get; set; }
    [DataMember]
    public int? NodKlassÅtgärdStyrningId { get; set; }
    [DataMember]
    public string Notering { get; set; }
    [DataMember]
    public int? KällaNodÅtgärdId { get; set; }
    [DataMember]
    public DateTime? KällaNodÅtgärdUtförd { get; set; }
    [DataMember]
    public DateTime? Utförd { get; set; }
    /// <summary>
    /// Holds the AvserNodKlassStig entries in array order; it is null when the element is absent.
    /// </summary>
    [DataMember]
    public NodÅtgärdFörslagRadAvserNodKlassInfo[] AvserNodKlassStig { get; set; }
  }
}
