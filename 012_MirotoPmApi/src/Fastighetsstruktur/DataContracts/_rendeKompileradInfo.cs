/*
 * Declares the compiled Ärende view and its nested parts: participants with their communication
 * entries, media, notes, control points with their own statements, and a separate flat list of
 * statements. The root ÄrendeKompileradInfo holds identity and number, node class, type and group
 * names, the node and customer it concerns, process step and status, audit fields and one array
 * per nested part. Each nested type is a plain [DataMember] contract in the same namespace. A null
 * array and an empty array travel differently on the wire. Because the types carry no logic, any
 * consistency between the nested arrays rests with whoever fills them.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradKontrollpunktUtlåtandenJsonInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Atgärdas keeps this spelling as its element name. It is nullable like Klassificering, so
        /// a statement with neither set sends nil elements.
        /// </summary>
        [DataMember]
        public bool? Atgärdas { get; set; }
        [DataMember]
        public short? Klassificering { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradKontrollpunktJsonInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// UtrymmeNodId is a non-nullable long, while UtrustningNodId is a nullable int. A control
        /// point therefore always carries a space id, which reads 0 when absent, while the
        /// equipment id may be nil.
        /// </summary>
        [DataMember]
        public long UtrymmeNodId { get; set; }
        [DataMember]
        public string UtrymmeBeteckning { get; set; }
        [DataMember]
        public int? UtrustningNodId { get; set; }
        [DataMember]
        public string UtrustningBeteckning { get; set; }
        [DataMember]
        public int? ÄrendeKontrollpunktMallTypId { get; set; }
        [DataMember]
        public string ÄrendeKontrollpunktMallTypBeteckning { get; set; }
        /// <summary>
        /// The element name is Utlatanden as spelled here. Separately, ÄrendeKompileradInfo carries
        /// a flat KontrollpunktUtlåtandeJson array of a different type,
        /// ÄrendeKompileradUtlåtandeJsonInfo.
        /// </summary>
        [DataMember]
        public ÄrendeKompileradKontrollpunktUtlåtandenJsonInfo[] Utlatanden { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradMediaJsonInfo
    {
        /// <summary>
        /// Media entries have only ExterntId and no Id member of their own, unlike the note
        /// contract below.
        /// </summary>
        [DataMember]
        public long ExterntId { get; set; }
        [DataMember]
        public DateTime? Skapad { get; set; }
        [DataMember]
        public string SkapadAv { get; set; }
        [DataMember]
        public string Notering { get; set; }
    }

    /// <summary>
    /// Notes keep the author's name and display name as two separate strings, and they have an
    /// optional GiltigTill end date.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradNoteringJsonInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public long ExterntId { get; set; }
        [DataMember]
        public DateTime? Skapad { get; set; }
        [DataMember]
        public DateTime? GiltigTill { get; set; }
        [DataMember]
        public string SkapadAvNamn { get; set; }
        [DataMember]
        public string SkapadAvVisningsnamn { get; set; }
        [DataMember]
        public string Text { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradUtlåtandeJsonInfo
    {
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// This links the statement to a row control-point statement by id. It is non-nullable, so
        /// a missing value reads as 0.
        /// </summary>
        [DataMember]
        public long ÄrendeRadKontrollpunktUtlåtandeId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public string Notering { get; set; }
    }

    /// <summary>
    /// This holds one set of work, home and mobile numbers and work and home e-mail addresses, and
    /// a participant may carry several of these in its Kommunikation array.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradKommunikationJsonInfo
    {
        [DataMember]
        public string TelNrArbete { get; set; }
        [DataMember]
        public string TelNrHem { get; set; }
        [DataMember]
        public string MobilNr { get; set; }
        [DataMember]
        public string EpostArbete { get; set; }
        [DataMember]
        public string EpostHem { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradDeltagareJsonInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Aktorsnamn { get; set; }
        /// <summary>
        /// RollTypId is a required int, while RollTypSystemName is a separate optional string, and
        /// nothing here derives one from the other.
        /// </summary>
        [DataMember]
        public int RollTypId { get; set; }
        [DataMember]
        public string RollTypSystemName { get; set; }
        [DataMember]
        public string DeltagareStatus { get; set; }
        [DataMember]
        public ÄrendeKompileradKommunikationJsonInfo[] Kommunikation { get; set; }
    }

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeKompileradInfo
    {
        /// <summary>
        /// Id is nullable on the root, unlike the Id of the nested participant, note and
        /// control-point contracts, so a root without an id can be represented.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        /// <summary>
        /// NummerCompiled is a separate string next to Nummer, and nothing here derives one from
        /// the other.
        /// </summary>
        [DataMember]
        public string NummerCompiled { get; set; }
        [DataMember]
        public string NodKlassBeteckning { get; set; }
        [DataMember]
        public string NodKlassSystemName { get; set; }
        [DataMember]
        public string NodTypBeteckning { get; set; }
        [DataMember]
        public string NodTypSystemName { get; set; }
        [DataMember]
        public string NodKlassGruppBeteckning { get; set; }
        [DataMember]
        public string NodKlassGruppSystemName { get; set; }
        [DataMember]
        public string KategoriFastAPI { get; set; }
        /// <summary>
        /// AvserNodId, AvserNummer and AvserNodTypBeteckning describe the node concerned, and all
        /// three are optional.
        /// </summary>
        [DataMember]
        public long? AvserNodId { get; set; }
        [DataMember]
        public string AvserNummer { get; set; }
        [DataMember]
        public string AvserNodTypBeteckning { get; set; }
        [DataMember]
        public long? KundId { get; set; }
        [DataMember]
        public string KundBeteckning { get; set; }
        [DataMember]
        public string Husdjur { get; set; }
        [DataMember]
        public DateTime? Avslutad { get; set; }
        [DataMember]
        public int? ProcessDefinitionId { get; set; }
        [DataMember]
        public int? ProcessDefinitionStegId { get; set; }
        [DataMember]
        public string ProcessDefinitionStegBeteckning { get; set; }
        [DataMember]
        public int? ProcessStatusId { get; set; }
        [DataMember]
        public string ProcessStatusBeteckning { get; set; }
        [DataMember]
        public string ProcessStatusSystemName { get; set; }
        /// <summary>
        /// The five nested arrays are independent properties, and each may be null, which travels
        /// as nil, or empty.
        /// </summary>
        [DataMember]
        public ÄrendeKompileradDeltagareJsonInfo[] Deltagare { get; set; }
        [DataMember]
        public ÄrendeKompileradMediaJsonInfo[] MediaJson { get; set; }
        [DataMember]
        public ÄrendeKompileradNoteringJsonInfo[] NoteringJson { get; set; }
        [DataMember]
        public ÄrendeKompileradKontrollpunktJsonInfo[] KontrollpunktJson { get; set; }
        [DataMember]
        public ÄrendeKompileradUtlåtandeJsonInfo[] KontrollpunktUtlåtandeJson { get; set; }
        [DataMember]
        public DateTime? ÄndradDatum { get; set; }
        [DataMember]
        public string ÄndradAv { get; set; }
        [DataMember]
        public DateTime? SkapadDatum { get; set; }
        [DataMember]
        public string SkapadAv { get; set; }
        /// <summary>
        /// ETag and Guid are plain strings, so deserialization does not check their format.
        /// </summary>
        [DataMember]
        public string ETag { get; set; }
        [DataMember]
        public string Guid { get; set; }
    }
}
