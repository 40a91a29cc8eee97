/*
 * Data contract for one Avtal: its long Id, optional Borttagen, Fom and Tom dates, and an array of
 * its AvtalVersionInfo entries.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? Borttagen { get; set; }

        [DataMember]
        public DateTime? Fom { get; set; }

        [DataMember]
        public DateTime? Tom { get; set; }

        /// <summary>
        /// An array member absent from the payload stays null, so check before iterating.
        /// </summary>
        [DataMember]
        public AvtalVersionInfo[] AvtalVersioner { get; set; }
    }
}
