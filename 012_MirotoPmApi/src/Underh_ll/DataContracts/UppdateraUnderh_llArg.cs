/*
 * Request contract that names its target twice, as a full NodInfo in AvserNod and as AvserNodId.
 * It also carries an optional FrånNodId, a ValdNod flag, a class id and SystemNames, action
 * fields, and NodInstallation and NodGaranti sub-arguments; ExtensionData keeps unknown elements.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Underhåll.DataContracts
{
  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
  public class UppdateraUnderhållArg : IExtensibleDataObject
  {
    /// <summary>
    /// Avser Nod
    /// </summary>
    [DataMember]
    public NodInfo AvserNod { get; set; }

    /// <summary>
    /// A separate value from AvserNod; nothing in this contract ties the two together.
    /// </summary>
    [DataMember]
    public long AvserNodId { get; set; }

    /// <summary>
    /// Nullable, unlike AvserNodId, so an unsent value stays null instead of reading 0.
    /// </summary>
    [DataMember]
    public long? FrånNodId { get; set; }

    [DataMember]
    public bool ValdNod { get; set; }

    [DataMember]
    public int AvserNodKlassId { get; set; }

    [DataMember]
    public string NodKlassÅtgärdGruppSystemName { get; set; }

    [DataMember]
    public string NodKlassAnvändningTypSystemName { get; set; }

    [DataMember]
    public int? NodÅtgärdId { get; set; }

    [DataMember]
    public int? ÅtgärdOrsakTypId { get; set; }

    [DataMember]
    public int? ÅtgärdTypId { get; set; }

    [DataMember]
    public string Notering { get; set; }

    [DataMember]
    public decimal? FaktiskKostnad { get; set; }

    /// <summary>
    /// A plain DateTime that reads DateTime.MinValue when absent, whereas PlaneratDatum stays null.
    /// </summary>
    [DataMember]
    public DateTime UtförtDatum { get; set; }

    [DataMember]
    public DateTime? PlaneratDatum { get; set; }

    [DataMember]
    public long? ErsättKomponentId { get; set; }

    [DataMember]
    public SparaNodInstallationArg NodInstallation { get; set; }

    [DataMember]
    public SparaNodGarantiArg NodGaranti { get; set; }

    ExtensionDataObject IExtensibleDataObject.ExtensionData { get; set; }
  }
}
