/*
 * Wire contract for the SkapaNyttRondTillfälle input: a recurring template id, a required Fom
 * date, optional Tom and PlaneratDatum, a ManuelltSkapad flag and optional actor ids, each a
 * DataMember in the shared namespace.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Rondering.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class SkapaNyttRondTillfälleArg : IExtensibleDataObject
  {
    [DataMember]
    public long ÄrendeMallÅterkommandeId { get; set; }

    [DataMember]
    public DateTime Fom { get; set; }

    [DataMember]
    public DateTime? Tom { get; set; }

    [DataMember]
    public DateTime? PlaneratDatum { get; set; }

    [DataMember]
    public long? SkapadAvAktörId { get; set; }

    [DataMember]
    public bool ManuelltSkapad { get; set; }

    [DataMember]
    public long? ÄrendeMallÅterkommandeAktörId { get; set; }

    [DataMember]
    public long? ÄrendeMallÅterkommandeAktörNodUppslagId { get; set; }

    /// <summary>
    /// Explicit implementation keeps elements this version does not know, so they are written back
    /// on re-serialization without appearing on the public surface.
    /// </summary>
    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
