/*
 * Manufacturer data: id, a nested guarantee and the actor record from Aktör.DataContracts. The
 * guarantee type in the same namespace gives the length in months and years, a validity start, a
 * removal date and an actual guarantee period.
 */
using Miroto.Pm.Api.Aktör.DataContracts;
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{

    /// <summary>
    /// DataContract för Tillverkare
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class TillverkareInfo
    {
        /// <summary>
        /// Direktåtkomst för TillverkareId
        /// </summary>
        [DataMember]
        public long TillverkareId { get; set; }

        /// <summary>
        /// Direktåtkomst för Garanti
        /// </summary>
        [DataMember]
        public TillverkareGarantiInfo Garanti { get; set; }

        /// <summary>
        /// Direktåtkomst för Aktör
        /// </summary>
        [DataMember]
        public AktörEnkelInfo Aktör { get; set; }
    }

    /// <summary>
    /// Guarantee terms for a manufacturer, reached through TillverkareInfo.Garanti.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class TillverkareGarantiInfo
    {
        [DataMember]
        public int TillverkareGarantiId { get; set; }

        /// <summary>
        /// Months and years are separate nullable Int16 values, and nothing here converts one into
        /// the other or requires either.
        /// </summary>
        [DataMember]
        public Int16? GarantitidMånader { get; set; }

        [DataMember]
        public Int16? GarantitidÅr { get; set; }

        /// <summary>
        /// Non-nullable, so it becomes DateTime.MinValue when absent, unlike the nullable dates
        /// below.
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// GarantiFom and GarantiTom are independent nullable dates, and they are not derived from
        /// the month or year fields here.
        /// </summary>
        [DataMember]
        public DateTime? GarantiFom { get; set; }

        [DataMember]
        public DateTime? GarantiTom { get; set; }

    }
}
