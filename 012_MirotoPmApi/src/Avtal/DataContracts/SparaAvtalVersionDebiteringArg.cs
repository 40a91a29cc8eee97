/*
 * Save argument for one AvtalVersionDebitering row: a nullable AvtalVersionDebiteringId, optional
 * Borttagen date, the owning AvtalVersionId, a required Fom, an interval reference wrapped in
 * Grund.DataContracts.Change, and a Notering.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;
    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>
    /// The namespace string matches the other contracts here and forms part of the serialized XML
    /// names, so changing it breaks callers built against the current contract.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaAvtalVersionDebiteringArg
    {
        /// <summary>
        /// AvtalVersionDebiteringId
        /// </summary>
        [DataMember]
        public long? AvtalVersionDebiteringId { get; set; }

        /// <summary>
        /// Borttagen
        /// </summary>
        [DataMember]
        public DateTime? Borttagen { get; set; }

        /// <summary>
        /// AvtalVersionId
        /// </summary>
        [DataMember]
        public long AvtalVersionId { get; set; }

        /// <summary>
        /// Fom
        /// </summary>
        [DataMember]
        public DateTime Fom { get; set; }

        /// <summary>
        /// AvtalVersionDebiteringIntervallReferens
        /// </summary>
        [DataMember]
        public Grund.DataContracts.Change<AvtalVersionDebiteringIntervallReferens> AvtalVersionDebiteringIntervallReferens { get; set; }

        /// <summary>
        /// Notering
        /// </summary>
        [DataMember]
        public string Notering { get; set; }
    }
}
