using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Miroto.Pm.Api.Core.DataContracts.Modell;
using Miroto.Pm.Api.Kund.DataContracts;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// With EmitDefaultValue false, DateTime.MinValue dates and null members are left out of the
    /// XML. A reader then cannot tell a missing date from the default value.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AvtalVersionNodInfo
    {
        /// <summary>
        /// Presentations-URL till avtalsversion.
        /// </summary>
        [DataMember]
        public string PresentationUrl { get; set; }

        /// <summary>
        /// Avtalets ID i databasen.
        /// </summary>
        [DataMember]
        public long AvtalId { get; set; }

        /// <summary>
        /// Avtalets fomdatum.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime AvtalFom { get; set; }

        /// <summary>
        /// Avtalets tomdatum.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime AvtalTom { get; set; }

        /// <summary>
        /// Avtalets avtalstyp.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public AvtalTypInfo AvtalTyp { get; set; }

        /// <summary>
        /// Because of EmitDefaultValue false, a null list is omitted from the XML, while an empty
        /// array is still written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public KundInfo[] KundLista { get; set; }

        /// <summary>
        /// Each entry holds its own interval object.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public AvtalVersionDebiteringInfo[] DebiteringLista { get; set; }

        /// <summary>
        /// Alla nodobjekt knutna till avtalet.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<AvtalVersionObjektInfo> Objekt { get; set; }

        /// <summary>
        /// Avtalsversionens signering.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Core.DataContracts.Modell.Signering Signering { get; set; }
    }
}
