using System.Runtime.Serialization;
using System;

namespace Miroto.Pm.Api.Ekonomi.DataContracts.Egenskap
{
    #region Hämta
    /// <summary>
    /// HämtaEntitetEgenskaparg
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class HämtaEntitetEgenskapArg
    {
        /// <summary>
        /// Hämta entitetens egenskaper avseende detta datum. Entitetens egenskaper tillmäts bara löptid (dvs datum), inte tid.
        /// </summary>
        [DataMember]
        public DateTime Datum { get; set; }

        /// <summary>
        /// Hämta information om egenskapens typ.
        /// </summary>
        [DataMember]
        public bool HämtaEntitetEgenskapTyp { get; set; }

        /// <summary>
        /// Hämta information om egenskapens datatyp.
        /// </summary>
        [DataMember]
        public bool HämtaDataTyp { get; set; }

        /// <summary>
        /// Hämta information om egenskapens klass.
        /// </summary>
        [DataMember]
        public bool HämtaKlass { get; set; }

        /// <summary>
        /// Hämta egenskapens värden som intervall
        /// </summary>
        [DataMember]
        public bool HämtaEntitetEgenskapVärdeIntervall { get; set; }

        /// <summary>
        /// Hämta egenskapens värden som tid
        /// </summary>
        [DataMember]
        public bool HämtaEntitetEgenskapVärdeTid { get; set; }

        /// <summary>
        /// Hämta egenskapens värden som prisdelar
        /// </summary>
        [DataMember]
        public bool HämtaEntitetEgenskapVärdePrisdel { get; set; }
    }

    /// <summary>
    /// Information om en enstaka egenskap för en entitet.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class EntitetEgenskapInfo
    {
        /// <summary>
        /// Entitetens id.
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
        /// Namn på entitetstypensom egenskapen hör till.
        /// </summary>
        [DataMember]
        public string EntitetTypSystemName { get; set; }

        /// <summary>
        /// Entitetens Id.
        /// </summary>
        [DataMember]
        public long EntitetId { get; set; }

        /// <summary>
        ///EntitetEgenskapTypInfo du vill koppla till entiteten.
        /// </summary>
        [DataMember]
        public EntitetEgenskapTypInfo EntitetEgenskapTyp { get; set; }

        /// <summary>
        /// Fom datum
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        /// <summary>
        /// Tom datum
        /// </summary>
        [DataMember]
        public DateTime Tom { get; set; }

        /// <summary>
        /// Värde egenskapen har i perioden.
        /// </summary>
        [DataMember]
        public object Värde { get; set; }
    }
    #endregion Hämta

    #region Sortiment
    /// <summary>
    /// Information om egenskapsdefinitionen som knyts till en egenskap.
    /// </summary>
    [DataContract(Namespace = DataContractConstants.Namespace)]
    public class EntitetEgenskapTypInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public short EntitetEgenskapTypId { get; set; }

        /// <summary>
        /// Borttagen
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Systemnamn
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// Klartextnamn på egenskapen.
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Hjälptext som lämnas för att förklara hur egenskapen används.
        /// </summary>
        [DataMember]
        public string Hjälptext { get; set; }

        /// <summary>
        /// Entitetstypen som denna typ fås för (Ett exempel är Fastighet).
        /// </summary>
        [DataMember]
        public string EntitetTypSystemName { get; set; }

        /// <summary>
        /// Datatypen som gäller för egenskapen
        /// </summary>
        [DataMember]
        public DataTypInfo DataTyp { get; set; }

        /// <summary>
        /// Ett förslag till en start på egenskapen vid registrering.
        /// </summary>
        [DataMember]
        public object Standardvärde { get; set; }
        /// <summary>
        /// Huruvida egenskapen kan ha ett fromdatum, dvs kan ange från vilket datum vardet gäller.
        /// </summary>
        [DataMember]
        public bool KanHaFom { get; set; }

        /// <summary>
        /// Huruvida egenskapen kan ha ett tomdatum, dvs kan ange till vilket datum vardet gäller.
        /// </summary>
        [DataMember]
        public bool KanHaTom { get; set; }

        /// <summary>
        /// String med konfiguration som är entitetTyp def 
        /// </summary>
        [DataMember]
        public string Konfiguration { get; set; }
    }
    #endregion Sortiment

}
