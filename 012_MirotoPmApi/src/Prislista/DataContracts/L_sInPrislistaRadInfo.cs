/*
 * Contracts for reading price-list rows from text. LäsInPisListaRadArg sends a price list id, a
 * login id, a file name and an array of text lines. LäsInPrislistaRadInfo holds the values of one
 * row. Most of its values are nullable, so a value that is not given stays null rather than
 * becoming zero. It also carries a Felinformation text and a Radnummer. Both classes use int ids.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Prislista.DataContracts
{
    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class LäsInPrisListaRadArg
    {
        [DataMember]
        public int PrislistaId { get; set; }
        [DataMember]
        public int LoginId { get; set; }
        [DataMember]
        public string Filnamn { get; set; }
        /// <summary>
        /// The text lines travel as a plain string array. A null array and an empty array are
        /// distinct values on the wire.
        /// </summary>
        [DataMember]
        public string[] Text { get; set; }
    }

    [DataContract(Namespace = Constant.MirotoDataNamespace)]
    public class LäsInPrislistaRadInfo
    {
        /// <summary>
        /// Id is nullable, unlike PrislistaId and LoginId, so a row can be reported without one.
        /// </summary>
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int PrislistaId { get; set; }
        [DataMember]
        public int LoginId { get; set; }
        [DataMember]
        public string Felinformation { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// MaterialKostnadPerEnhet is nullable here but non-nullable in SparaPrislistaRadArg and
        /// PrislistaRadInfo.
        /// </summary>
        [DataMember]
        public decimal? MaterialKostnadPerEnhet { get; set; }
        [DataMember]
        public string MaterialKostnadEnhetBeteckning{ get; set; }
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
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public int? KonteringTypId { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        /// <summary>
        /// Radnummer is a non-nullable int and reads as 0 when it is absent.
        /// </summary>
        [DataMember]
        public int Radnummer { get; set; }
    }
}
