using System.Runtime.Serialization;
using System;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Egenskap
{
    /// <summary>
    /// Representation av en egenskap som endast har värdeintervall / prisdelar
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class EntitetEgenskapVärdeIntervallInfo
    {
        /// <summary>
        /// Entitetens id.
        /// </summary>
        [DataMember]
        public long EntitetEgenskapVärdeIntervallId { get; set; }

        /// <summary>
        /// EntitetEgenskap Id för entiteten. Relaterar ihop egenskapsinformationen med värdet i intervallet.
        /// </summary>
        [DataMember]
        public long EntitetEgenskapId { get; set; }
        
        /// <summary>
        /// Huruvida egenskapen är temporär. En temporär egenskap ska enbart sparas och påverka datastrukturen under korta tidsperioder (längden beror på vilken datastruktur det avser). 
        /// </summary>
        [DataMember]
        public bool Temporär { get; set; }

        /// <summary>
        /// Borttagen.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Toinformation om när egenskapen skapades. 
        /// </summary>
        [DataMember]
        public DateTime? Skapad { get; set; }

        /// <summary>
        /// Fom i intervallet.
        /// </summary>
        [DataMember]
        public decimal Fom { get; set; }

        /// <summary>
        /// Tom i intervallet.
        /// </summary>
        [DataMember]
        public decimal Till { get; set; }

        /// <summary>
        /// Värde egenskapen har i perioden.
        /// </summary>
        [DataMember]
        public object Värde { get; set; }

        /// <summary>
        /// AnalysVärde egenskapen har i perioden. Beräknas av Aves
        /// </summary>
        [DataMember]
        public object AnalysVärde { get; set; }
    }

    /// <summary>
    /// Representation av en egenskap som endast har värdeintervall / prisdelar
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class EntitetEgenskapVärdeTidInfo
    {
        /// <summary>
        /// Entitetens id.
        /// </summary>
        [DataMember]
        public long EntitetEgenskapVärdeTidId { get; set; }

        /// <summary>
        /// EntitetEgenskap Id för entiteten. Relaterar ihop egenskapsinformationen med värdet i intervallet.
        /// </summary>
        [DataMember]
        public long EntitetEgenskapId { get; set; }

        /// <summary>
        /// Huruvida egenskapen är temporär. En temporär egenskap ska enbart sparas och påverka datastrukturen under korta tidsperioder (längden beror på vilken datastruktur det avser). 
        /// </summary>
        [DataMember]
        public bool Temporär { get; set; }

        /// <summary>
        /// Borttagen.
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Toinformation om när egenskapen skapades. 
        /// </summary>
        [DataMember]
        public DateTime? Skapad { get; set; }

        /// <summary>
        /// Fom i intervallet.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        /// <summary>
        /// Tom i intervallet.
        /// </summary>
        [DataMember]
        public DateTime Tom { get; set; }

        /// <summary>
        /// Värde egenskapen har i perioden.
        /// </summary>
        [DataMember]
        public object Värde { get; set; }

        /// <summary>
        /// AnalysVärde egenskapen har i perioden. Beräknas av Aves
        /// </summary>
        [DataMember]
        public object AnalysVärde { get; set; }
    }
}
