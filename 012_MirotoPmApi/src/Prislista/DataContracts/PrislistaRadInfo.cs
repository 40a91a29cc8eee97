/*
 * Price-list row contracts in the Miroto data namespace. HämtaPrislistaRadListaArg filters rows by
 * optional ids, group name and search text. HämtaPrislistaGruppListaArg requests the groups of one
 * price list, answered with PrislistaRadGruppInfo. SparaPrislistaRadArg carries one row to save,
 * and PrislistaRadInfo returns one. The save contract has no ExternId or KonteringTypId, and its
 * Importerad is nullable while the returned one is not.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Prislista.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class HämtaPrislistaRadListaArg
    {
        [DataMember]
        public bool VisaBortaggna { get; set; }
        /// <summary>
        /// Both ids are nullable, so a request can narrow the rows by either one, both or neither.
        /// </summary>
        [DataMember]
        public int? PrislistaRadId { get; set; }
        [DataMember]
        public int? PrislistaId { get; set; }
        [DataMember]
        public string PrisgruppBeteckning { get; set; }
        [DataMember]
        public string SökBeteckning { get; set; }
    }
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class HämtaPrislistaGruppListaArg
    {
        [DataMember]
        public bool VisaBortaggna { get; set; }
        /// <summary>
        /// Unlike the row request above, PrislistaId here is a plain int, so omitting it sends 0.
        /// </summary>
        [DataMember]
        public int PrislistaId { get; set; }
    }
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class SparaPrislistaRadArg
    {
        [DataMember]
        public int? PrislistaRadId { get; set; }
        [DataMember]
        public int PrislistaId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// MaterialKostnadPerEnhet is non-nullable, so an absent value becomes 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal MaterialKostnadPerEnhet { get; set; }
        [DataMember]
        public string MaterialKostnadEnhetBeteckning { get; set; }
        [DataMember]
        public decimal? ArbetstidTimmar { get; set; }
        [DataMember]
        public decimal? ArbetstidKostnadPerTimme { get; set; }
        /// <summary>
        /// TotalKostnad is a separate field. Nothing in these contracts computes it from the
        /// material and working-time figures.
        /// </summary>
        [DataMember]
        public decimal? TotalKostnad { get; set; }
        [DataMember]
        public short? AvskrivningstidMånader { get; set; }
        [DataMember]
        public string Notering { get; set; }
        [DataMember]
        public string PrisgruppBeteckning { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        /// <summary>
        /// Importerad is nullable in the save request, so a request can leave it unset. The
        /// returned PrislistaRadInfo always holds true or false.
        /// </summary>
        [DataMember]
        public bool? Importerad { get; set; }
    }
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class PrislistaRadInfo
    {
        [DataMember]
        public int? PrislistaRadId { get; set; }
        [DataMember]
        public int PrislistaId { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        [DataMember]
        public decimal MaterialKostnadPerEnhet { get; set; }
        [DataMember]
        public string MaterialKostnadEnhetBeteckning { get; set; }
        [DataMember]
        public decimal? ArbetstidTimmar { get; set; }
        [DataMember]
        public decimal? ArbetstidKostnadPerTimme { get; set; }
        [DataMember]
        public decimal? TotalKostnad { get; set; }
        [DataMember]
        public short? AvskrivningstidMånader { get; set; }
        [DataMember]
        public string Notering { get; set; }
        [DataMember]
        public string PrisgruppBeteckning { get; set; }
        [DataMember]
        public string ExternId { get; set; }
        /// <summary>
        /// KonteringTypId and ExternId appear only on the returned row, not on
        /// SparaPrislistaRadArg.
        /// </summary>
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public int? KonteringTypId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public bool Importerad { get; set; }
    }

    /// <summary>
    /// This group entry holds only the group name, the same string used in PrisgruppBeteckning
    /// filters and rows.
    /// </summary>
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class PrislistaRadGruppInfo
    {
        [DataMember]
        public string PrisgruppBeteckning { get; set; }
    }
}
