/*
 * Request contract gathering the data for one SparaUnderhåll call: action id, class and type ids,
 * optional cause, group, Styrning and Pris ids, dates, interval overrides, the Kostnad,
 * NodInstallation and NodGaranti sub-arguments and three flags; ExtensionData keeps unknown
 * elements.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SparaUnderhållArg : IExtensibleDataObject
  {
    [DataMember]
    public int? NodÅtgärdId { get; set; }

    /// <summary>
    /// The usage type can arrive as a SystemName or as NodKlassÅtgärdAnvändningTypId; both are
    /// optional, and nothing in this contract chooses between them.
    /// </summary>
    [DataMember]
    public string NodKlassÅtgärdAnvändningTypSystemName { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdAnvändningTypId { get; set; }

    /// <summary>
    /// NodKlassÅtgärdTypId and NodKlassId are not nullable, so they read 0 when the element is
    /// absent.
    /// </summary>
    [DataMember]
    public int NodKlassÅtgärdTypId { get; set; }

    [DataMember]
    public bool Temporär { get; set; }

    [DataMember]
    public int NodKlassId { get; set; }

    [DataMember]
    public int? NodÅtgärdOrsakTypId { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdGruppId { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdStyrningId { get; set; }

    [DataMember]
    public int? NodKlassÅtgärdPrisId { get; set; }

    [DataMember]
    public string Notering { get; set; }

    [DataMember]
    public DateTime? UtförtDatum { get; set; }

    /// <summary>
    /// EgetIntervall and EgetIntervallEnhet are separate nullable ints, so either can be set
    /// without the other.
    /// </summary>
    [DataMember]
    public int? EgetIntervall { get; set; }

    [DataMember]
    public int? EgetIntervallEnhet { get; set; }

    [DataMember]
    public DateTime? Planerad { get; set; }

    [DataMember]
    public DateTime? Beställd { get; set; }

    [DataMember]
    public NodÅtgärdEnkelKostnadInfo Kostnad { get; set; }

    [DataMember]
    public SparaNodInstallationArg NodInstallation { get; set; }

    [DataMember]
    public SparaNodGarantiArg NodGaranti { get; set; }

    [DataMember]
    public bool RealiseradNod { get; set; }

    [DataMember]
    public bool FinnsIntervall { get; set; }

    [DataMember]
    public bool ÄrHuvudentitet { get; set; }

    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
