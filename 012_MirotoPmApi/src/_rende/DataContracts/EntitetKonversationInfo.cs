/*
 * Carries a conversation on an entity through DataContractSerializer: the entity and its optional
 * main entity, the creator, the UTC creation time, the ids of the first and last messages, the
 * messages and participants, and counters and a permission flag. Every member is emitted, nulls
 * included.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts;

[DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
public class EntitetKonversationInfo
{
    [DataMember]
    public long EntitetKonversationId { get; set; }
    [DataMember]
    public int EntitetTypId { get; set; }
    [DataMember]
    public long EntitetId { get; set; }
    [DataMember]
    public int? HuvudEntitetTypId { get; set; }
    [DataMember]
    public long? HuvudEntitetId { get; set; }
    [DataMember]
    public long? SkapadAvAktörId { get; set; }
    [DataMember]
    public string SkapadAvAktörBeteckning { get; set; }
    [DataMember]
    public DateTime SkapadUtc { get; set; }
    [DataMember]
    public long? StartEntitetMeddelandeId { get; set; }
    [DataMember]
    public long? SistaEntitetMeddelandeId { get; set; }
    [DataMember]
    public EntitetMeddelandeInfo[] Meddelanden { get; set; }
    [DataMember]
    public EntitetKonversationAktörInfo[] Aktörer { get; set; }
    /// <summary>
    /// Set apart from Meddelanden; nothing in this type keeps the count in step with that array's
    /// length.
    /// </summary>
    [DataMember]
    public int TotaltAntalMeddelanden { get; set; }
    [DataMember]
    public int AntalOlästaMeddelande { get; set; }
    [DataMember]
    public bool KanSkapaMeddelande { get; set; }
    [DataMember]
    public string SistaOlästEntitetMeddelande { get; set; }
}
