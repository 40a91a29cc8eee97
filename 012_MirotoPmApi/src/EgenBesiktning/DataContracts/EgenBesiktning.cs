/*
 * Data contracts for the EgenBesiktning listing. EgenBesiktningList wraps a count and a list of
 * EgenBesiktningListItem rows. EgenBesiktningProtokoll carries a protocol file as raw bytes with a
 * content type. HämtaEgenBesiktningArgProtokoll and HämtaEgenBesiktningListaArg are plain request
 * arguments with no contract attributes. ÄrendeRadMärkningListaItem describes one accounting part
 * of a case row. Members marked DataMember without EmitDefaultValue are always written, including
 * nulls and zeros.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.EgenBesiktning.DataContracts
{
    /// <summary>
    /// ContentType describes the bytes in Data. Neither member is checked, so either one can be
    /// null independently of the other.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenBesiktningProtokoll
    {
        [DataMember]
        public string? ContentType { get; set; }
        [DataMember]
        public byte[]? Data { get; set; }
    }

    /// <summary>
    /// Antal is set separately from Besiktning, and nothing here ties it to the list's length.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenBesiktningList
    {
        [DataMember]
        public int? Antal { get; set; }
        [DataMember]
        public List<EgenBesiktningListItem>? Besiktning { get; set; }
    }

    public class HämtaEgenBesiktningArgProtokoll
    {
        public string? Id { get; set; }
    }
    /// <summary>
    /// Both paging values are nullable, so a caller can leave paging unset. Ordning picks the sort
    /// key, and OmvändOrdning reverses it.
    /// </summary>
    public class HämtaEgenBesiktningListaArg
    {
        public int? PagineringFrån { get; set; }
        public int? PagineringAntal { get; set; }
        public bool InkluderaStatusEjUtförda { get; set; }
        public string? Id { get; set; }
        public List<string>? AvtalVersionIdLista { get; set; }
        public bool OmvändOrdning { get; set; }
        public HämtaEgenBesiktningOrdning Ordning { get; set; }
    }

    /// <summary>
    /// One row per accounting part of a case row. Ordning and Längd position each part, and Värde
    /// holds its value. The spelling of KonteingTypId and KonteingTypBeteckning is part of the wire
    /// contract, so renaming them changes the serialized member names.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadMärkningListaItem
    {
        [DataMember]
        public long ÄrendeId { get; set; }
        [DataMember]
        public string? Nummer { get; set; }
        [DataMember]
        public int ÄrendeRadId { get; set; }
        [DataMember]
        public short? ÄrenderadNummer { get; set; }
        [DataMember]
        public long BolagId { get; set; }
        [DataMember]
        public int? KonteingTypId { get; set; }
        [DataMember]
        public string? KonteingTypBeteckning { get; set; }
        [DataMember]
        public int? Dimension { get; set; }
        [DataMember]
        public string? KonteringDelBeteckning { get; set; }
        [DataMember]
        public string? KonteringDelKortBeteckning { get; set; }
        [DataMember]
        public string? KonteringDelSystemName { get; set; }
        [DataMember]
        public short Ordning { get; set; }
        [DataMember]
        public short Längd { get; set; }
        [DataMember]
        public string? Värde { get; set; }
    }

    /// <summary>
    /// Skapad is the only date that is always present. The planned, finished and signed-protocol
    /// values are nullable and are written as null when unset. Guid is carried as a string, not as
    /// System.Guid.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenBesiktningListItem
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string? Guid { get; set; }
        [DataMember]
        public string? Nummer { get; set; }
        [DataMember]
        public string? ÄrendeTypBeteckning { get; set; }
        [DataMember]
        public DateTime Skapad { get; set; }
        [DataMember]
        public DateTime? PlaneradStart { get; set; }
        [DataMember]
        public DateTime? PlaneradKlar { get; set; }
        [DataMember]
        public bool InflyttningProtokoll { get; set; }
        [DataMember]
        public bool AvflyttningProtokoll { get; set; }
        [DataMember]
        public long? SigneratProtokollId { get; set; }
        [DataMember]
        public bool ProtokollTillgängligt { get; set; }
        [DataMember]
        public DateTime? Avslutad { get; set; }
        [DataMember]
        public string? AvserNummer { get; set; }
        [DataMember]
        public string? AvserBeteckning { get; set; }
        [DataMember]
        public bool EgetAvtal { get; set; }
        [DataMember]
        public string? AvserTypBeteckning { get; set; }
        [DataMember]
        public bool ÄrendeKundKoppling { get; set; }
    }
}
