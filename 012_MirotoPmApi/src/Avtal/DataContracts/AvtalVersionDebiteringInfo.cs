using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Avtalsdebiteringsinformation
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionDebiteringInfo
    {
        /// <summary>
        /// Identifierar avtalsversionsdebitering.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// Referens till avtalsversion.
        /// </summary>
        [DataMember]
        public long AvtalVersionId { get; set; }

        /// <summary>
        /// Anger om avtalsversionsdebitering är borttagen eller inte
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// Datum för debitteringen från denna avtalsversion.
        /// </summary>
        [DataMember]
        public DateTime? Fom { get; set; }

        /// <summary>
        /// Avtalsversionsdebiteringens notering.
        /// </summary>
        [DataMember]
        public string Notering { get; set; }

        /// <summary>
        /// Avtalsversionsdebiteringens debiteringsintervall.
        /// </summary>
        [DataMember]
        public AvtalVersionDebiteringIntervallInfo AvtalVersionDebiteringIntervall { get; set; }
    }
}
