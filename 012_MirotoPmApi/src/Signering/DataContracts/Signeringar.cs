/*
 * Types for listing and describing signings. Signeringar pairs a count with a list of
 * SigneringarListItem rows. SigneringDokumentInfo mirrors the definition export shape, with its
 * own key-figure type. SökSigneringPartInfo identifies a signing together with a part and an
 * actor. SigneringarListItem is the serialized row, with status dates, participant counts and the
 * fields for the part it was fetched for.
 */
using Miroto.Pm.Api.Core.DataContracts;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Signering.DataContracts
{
    public class Signeringar
    {
        /// <summary>
        /// Antal is set independently of Lista and is not derived from its length.
        /// </summary>
        public int Antal { get; set; }
        public List<SigneringarListItem>? Lista { get; set; }
    }
    
    public class SigneringDokumentInfo
    {
        public string? TypBeteckning { get; set; }
        public string? ExternPresentationTyp { get; set; }
        public string? Avser { get; set; }
        public Dictionary<string, object?>? Data { get; set; }
        public List<SigneringDokumentInfoNyckeltal>? Nyckeltal { get; set; }
    }

    public class SigneringDokumentInfoNyckeltal
    {
        public string? SystemName { get; set; }
        public string? Beteckning { get; set; }
        public string? Värde { get; set; }
        public string? Enhet { get; set; }
    }
    
    /// <summary>
    /// SigneringViaNyckel marks whether the part was identified by a key. In that case
    /// NyckelIdentifieradSigneringPartId holds it, while InloggadAktörId can be null.
    /// </summary>
    public class SökSigneringPartInfo
    {
        public long SigneringId { get; set; }
        public long? NyckelIdentifieradSigneringPartId { get; set; }
        public bool SigneringViaNyckel { get; set; }
        public long? InloggadAktörId { get; set; }
    }

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SigneringarListItem
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public DateTime Skapad { get; set; }
        [DataMember]
        public string? TypApiNamn { get; set; }
        [DataMember]
        public string? TypBeteckning { get; set; }
        [DataMember]
        public string? Beteckning { get; set; }
        /// <summary>
        /// This nests a SigneringarListItemDefinitionExport, whose Data dictionary carries object
        /// values.
        /// </summary>
        [DataMember]
        public SigneringarListItemDefinitionExport? DefinitionExport { get; set; }
        [DataMember]
        public DateTime? MåsteVaraKlarSenast { get; set; }
        [DataMember]
        public bool MåsteVaraKlarSenastPasserad { get; set; }
        /// <summary>
        /// Pågående, Klar and Avbruten are separate members, and nothing here forces only one of
        /// them to be set.
        /// </summary>
        [DataMember]
        public bool Pågående { get; set; }
        [DataMember]
        public DateTime? Klar { get; set; }
        [DataMember]
        public DateTime? Avbruten { get; set; }
        /// <summary>
        /// Each count comes as a total and a not-yet-finished figure, per participant and per role.
        /// All four are nullable.
        /// </summary>
        [DataMember]
        public int? DeltagareAntal { get; set; }
        [DataMember]
        public int? DeltagareAntalEjKlara { get; set; }
        [DataMember]
        public int? RollAntal { get; set; }
        [DataMember]
        public int? RollAntalEjKlara { get; set; }
        /// <summary>
        /// EgenPartId is not nullable and is always sent. The status text and finish date for that
        /// part can be null.
        /// </summary>
        [DataMember]
        public long EgenPartId { get; set; }
        [DataMember]
        public string? EgenPartRubrik { get; set; }
        [DataMember]
        public string? EgenPartStatusBeskrivning { get; set; }
        [DataMember]
        public DateTime? EgenPartKlar { get; set; }
    }
}
