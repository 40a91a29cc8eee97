/*
 * Request contract tied to one ÄrendeRadId. It carries an optional existing NodÅtgärdId, cause and
 * type ids, a note, a cost, dates, an ErsättKomponentId, a NodGaranti sub-argument, and group,
 * Styrning and Pris ids.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaUnderhållÅtgärdFörÄrendeRaderArg : IExtensibleDataObject
  {
    [DataMember]
    public int? NodÅtgärdId { get; set; }

    [DataMember]
    public int ÄrendeRadId { get; set; }

    [DataMember]
    public int? ÅtgärdOrsakTypId { get; set; }

    [DataMember]
    public int? ÅtgärdTypId { get; set; }

    [DataMember]
    public string Notering { get; set; }

    /// <summary>
    /// A nullable decimal, so an unset cost stays distinct from a cost of zero.
    /// </summary>
    [DataMember]
    public decimal? FaktiskKostnad { get; set; }

    /// <summary>
    /// A plain DateTime that reads DateTime.MinValue when absent, unlike the nullable PlaneratDatum
    /// and Beställd.
    /// </summary>
    [DataMember]
    public DateTime UtförtDatum { get; set; }

    [DataMember]
    public DateTime? PlaneratDatum { get; set; }

    [DataMember]
    public long? ErsättKomponentId { get; set; }

    [DataMember]
    public SparaNodGarantiArg NodGaranti { get; set; }

    [DataMember]
    public DateTime? Beställd { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdGruppId { get; set; }

    [DataMember]
    public string NodKlassÅtgärdGruppSystemName { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdStyrningId { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdPrisId { get; set; }

    /// <summary>
    /// Defaults to false when not sent.
    /// </summary>
    [DataMember]
    public bool AvslutaEjNod { get; set; }

    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
