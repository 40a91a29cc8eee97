/*
 * An external media item with identifiers and optional errand links, a note, the raw content and
 * its MIME type and file extension.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class ÄrendeMediaInfoExtern
{
    [DataMember]
    public int Id { get; set; }
    [DataMember]
    public string Guid { get; set; }
    [DataMember]
    public long? ÄrendeId { get; set; }
    [DataMember]
    public int? ÄrendeRadId { get; set; }
    [DataMember]
    public DateTime? Skapad { get; set; }
    [DataMember]
    public long? ExterntId { get; set; }
    [DataMember]
    public string Notering { get; set; }
    /// <summary>
    /// DataContractSerializer writes this array as base64, so large files inflate the message by
    /// about a third.
    /// </summary>
    [DataMember]
    public byte[] MediaByte { get; set; }
    [DataMember]
    public string MimeType { get; set; }
    [DataMember]
    public string Filändelse { get; set; }
}
