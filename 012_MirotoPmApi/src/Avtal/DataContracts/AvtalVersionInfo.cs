/*
 * Data contract for one version of an Avtal, tying AvtalId to the version's own AvtalVersionId and
 * carrying its AvtalTyp, KundLista, DebiteringLista, Objekt and Signering. Most members use
 * EmitDefaultValue = false, so default values (false, null or DateTime.MinValue) are dropped from
 * serialized output and a receiver sees them as absent. AvtalId, AvtalVersionId, Borttagen, Nummer
 * and AvtalVersionNummer are always written.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;
    using Miroto.Pm.Api.Core.DataContracts.Modell;
    using Miroto.Pm.Api.Grund.DataContracts;
    using Miroto.Pm.Api.Kund.DataContracts;

    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionInfo
    {
        /// <summary>
        /// A false Utkast is not written at all, so a reader that finds no element must treat it as
        /// false.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public bool Utkast { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public bool Aktivt { get; set; }

        [DataMember]
        public long AvtalId { get; set; }

        [DataMember]
        public long AvtalVersionId { get; set; }

        /// <summary>
        /// Nullable bool here, unlike the DateTime? Borttagen on AvtalInfo.
        /// </summary>
        [DataMember]
        public bool? Borttagen { get; set; }

        [DataMember]
        public string Nummer { get; set; }

        [DataMember]
        public string AvtalVersionNummer { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Fom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime? Tom { get; set; }

        /// <summary>
        /// Non-nullable with EmitDefaultValue = false, so an unset value of DateTime.MinValue is
        /// left out of the output rather than sent.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime AvtalFom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public DateTime AvtalTom { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public AvtalTypInfo AvtalTyp { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public KundInfo[] KundLista { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public AvtalVersionDebiteringInfo[] DebiteringLista { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public List<AvtalVersionObjektInfo> Objekt { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public Signering Signering { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string AvtalPresentationUrl { get; set; }
    }
}
