/*
 * Price record for a node-class action: the action, an optional action group and parent class
 * group it applies to, a date range and a set of nullable money amounts. The nested types come
 * from this namespace and from Fastighetsstruktur.DataContracts. Nothing here derives Totalpris
 * from the other amounts.
 */
using Miroto.Pm.Api.Fastighetsstruktur.DataContracts;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodKlassÅtgärdPrisInfo
    {
        [DataMember]
        public int NodKlassÅtgärdPrisId { get; set; }
        [DataMember]
        public NodKlassÅtgärdInfo NodKlassÅtgärd { get; set; }
        [DataMember]
        public NodKlassÅtgärdGruppInfo OmNodKlassÅtgärdGrupp { get; set; }
        [DataMember]
        public NodKlassGruppEnkelInfo OmFörälderNodKlassGrupp { get; set; }
        [DataMember]
        public string Beteckning { get; set; }
        /// <summary>
        /// Fom and Tom are non-nullable DateTime, so an omitted value becomes DateTime.MinValue,
        /// and the range is not checked here.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }
        [DataMember]
        public DateTime Tom { get; set; }
        /// <summary>
        /// Each amount is nullable, so null means "not given" and is kept apart from 0.
        /// </summary>
        [DataMember]
        public decimal? Pris { get; set; }
        [DataMember]
        public string Notering { get; set; }
        [DataMember]
        public decimal? Inköpspris { get; set; }
        [DataMember]
        public decimal? Arbetskostnad { get; set; }
        [DataMember]
        public decimal? Påslag { get; set; }
        [DataMember]
        public decimal? Totalpris { get; set; }
        [DataMember]
        public decimal? Restvärde { get; set; }
        [DataMember]
        public decimal? Avskrivning { get; set; }
        [DataMember]
        public decimal? Rabatt { get; set; }
        /// <summary>
        /// Enhetspris and InkluderaMomsITotalpris are plain bools that default to false when
        /// absent.
        /// </summary>
        [DataMember]
        public bool Enhetspris { get; set; }
        [DataMember]
        public bool InkluderaMomsITotalpris { get; set; }
        /// <summary>
        /// Here Borttagen is a bool, while several neighbouring contracts use a nullable removal
        /// date.
        /// </summary>
        [DataMember]
        public bool Borttagen { get; set; }
    }
}
