/*
 * Declares ObjektFastAPIInfo, a flat contract for an object. It holds identity and number, type,
 * building link, floor, sign and official numbers, three area figures, address, a validity period,
 * audit fields, a sign-name list, a door-phone number and an ETag. It carries no logic, and every
 * property is a [DataMember] serialized under its own name in the shared namespace. Optional
 * numbers and dates are nullable and travel as nil elements, while Fom and Tom are plain DateTime
 * values that always appear and read as DateTime.MinValue when missing.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Fastighetsstruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ObjektFastAPIInfo
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Nummer { get; set; }
        [DataMember]
        public string TypBeteckning { get; set; }
        [DataMember]
        public string TypKod { get; set; }
        [DataMember]
        public string ByggnadNr { get; set; }
        [DataMember]
        public long? ByggnadId { get; set; }
        [DataMember]
        public string Våningsplan { get; set; }
        [DataMember]
        public string SkyltNr { get; set; }
        [DataMember]
        public string OfficielltNummer { get; set; }
        /// <summary>
        /// ByggÅr is a full DateTime, not a year number, so a build year travels as a date.
        /// </summary>
        [DataMember]
        public System.DateTime? ByggÅr { get; set; }
        [DataMember]
        public string Storlek { get; set; }
        [DataMember]
        public int? AntalRum { get; set; }
        [DataMember]
        public System.DateTime? SkapadDatum { get; set; }
        [DataMember]
        public string SkapadAv { get; set; }
        [DataMember]
        public System.DateTime? AndradDatum { get; set; }
        [DataMember]
        public string AndradAv { get; set; }
        [DataMember]
        public decimal? LOA { get; set; }
        [DataMember]
        public decimal? BOA { get; set; }
        [DataMember]
        public decimal? BRA { get; set; }
        [DataMember]
        public string ETag { get; set; }
        [DataMember]
        public string Adress { get; set; }
        [DataMember]
        public string AdressTypKod { get; set; }
        [DataMember]
        public string PostNr { get; set; }
        [DataMember]
        public string PostOrt { get; set; }
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public DateTime Tom { get; set; }
        /// <summary>
        /// This is an array of nested sign-name contracts, and null and empty are distinct on the
        /// wire: null is a nil element, while empty is an element with no items.
        /// </summary>
        [DataMember]
        public ObjektSkyltNamnFastAPIInfo[] SkyltnamnLista { get; set; }
        [DataMember]
        public string Porttelefonnummer { get; set; }
        /// <summary>
        /// Guid is carried as a string, not System.Guid, so deserialization does not check its
        /// format.
        /// </summary>
        [DataMember]
        public string Guid { get; set; }
    }
}
