/*
 * Request contract naming the AvserNod, FörälderNod and NodKlassId with a NodSkapadAvNodKlassStig
 * flag. It then carries the action fields of SparaUnderhållÅtgärdFörÄrendeRaderArg, minus
 * ErsättKomponentId, Beställd and the group, Styrning and Pris ids.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaUnderhållÅtgärdFrånMassregistreringArg : IExtensibleDataObject
  {
    /// <summary>
    /// AvserNod and FörälderNod are plain long ids rather than objects, so they read 0 when absent.
    /// </summary>
    [DataMember]
    public long AvserNod { get; set; }

    [DataMember]
    public long FörälderNod { get; set; }

    [DataMember]
    public int NodKlassId { get; set; }

    [DataMember]
    public bool NodSkapadAvNodKlassStig { get; set; }
    
    [DataMember]
    public int? NodÅtgärdId { get; set; }

    [DataMember]
    public int? ÅtgärdOrsakTypId { get; set; }

    [DataMember]
    public int? ÅtgärdTypId { get; set; }

    [DataMember]
    public string Notering { get; set; }

    /// <summary>
    /// A nullable decimal; UtförtDatum below is a plain DateTime and reads DateTime.MinValue when
    /// not sent.
    /// </summary>
    [DataMember]
    public decimal? FaktiskKostnad { get; set; }

    [DataMember]
    public DateTime UtförtDatum { get; set; }

    [DataMember]
    public DateTime? PlaneratDatum { get; set; }

    [DataMember]
    public SparaNodGarantiArg NodGaranti { get; set; }


    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
