using System;
using Talranor.Common;
using System.ServiceModel;
using Talranor.Files;
using Miroto.Pm.PortalApi.Client.Interfaces;
using System.Runtime.Serialization;
using NodStruktur = Miroto.Pm.Api.NodStruktur.DataContracts;
using Grund = Miroto.Pm.Api.Grund.DataContracts;
using Miroto.Common;
using Miroto.Common.Errors;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
  /// <summary>
  /// Argument för spara Aktör Aktivitet tjänsten
  /// </summary>
  [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
  public class AktörAktivitetArgSpara
  {
    /// <summary>
    /// Aktörens Id
    /// </summary>
    [DataMember]
    public Int64 AktörId { get; set; }

    /// <summary>
    /// Typnamn för aktivitetstypen
    /// </summary>
    [DataMember]
    public String AktörAktivitetTypSystemName { get; set; }

    /// <summary>
    /// Då händelsen hände
    /// </summary>
    [DataMember]
    public Nullable<System.DateTime> HändelseDatum { get; set; }

    /// <summary>
    /// Entitetens typnamn
    /// </summary>
    [DataMember]
    public String EntitetTypSystemName { get; set; }

    /// <summary>
    /// Entitetens Id
    /// </summary>
    [DataMember]
    public Nullable<Int64> EntitetId { get; set; }

    /// <summary>
    /// Entitetens beskrivning
    /// </summary>
    [DataMember]
    public String EntitetBeskrivning { get; set; }

    /// <summary>
    /// Entitetens nummer
    /// </summary>
    [DataMember]
    public String EntitetNummer { get; set; }

    /// <summary>
    /// Under entitetens typnamn
    /// </summary>
    [DataMember]
    public String UnderEntitetTypSystemName { get; set; }

    /// <summary>
    /// Under entitetens id
    /// </summary>
    [DataMember]
    public Nullable<Int64> UnderEntitetId { get; set; }

    /// <summary>
    /// Under entitetens beskrivning
    /// </summary>
    [DataMember]
    public String UnderEntitetBeskrivning { get; set; }
  }
}
