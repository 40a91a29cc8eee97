/*
 * Describes one object linked to a contract version: ids, whether it is the main object or
 * terminated, optional address details and two separate date ranges.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;
    using Miroto.Pm.Api.Grund.DataContracts;

    public partial class AvtalVersionObjektInfo
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long AvtalVersionId { get; set; }

        [DataMember]
        public bool Huvudobjekt { get; set; }

        [DataMember]
        public long ObjektId { get; set; }

        [DataMember]
        public string ObjektTypSystemnamn { get; set; }

        [DataMember]
        public bool ÄrUppsagt { get; set; }

        /// <summary>
        /// A plain boolean, serialized independently of the address details in the next member.
        /// </summary>
        [DataMember]
        public bool AvtalVersionObjektAdress { get; set; }

        [DataMember]
        public AvtalVersionObjektAdressInfo AvtalVersionObjektAdressInfo { get; set; }

        /// <summary>
        /// The link's start is required while its end is nullable, so null means no end date is
        /// recorded.
        /// </summary>
        [DataMember]
        public DateTime AvtalVersionObjektFom { get; set; }

        [DataMember]
        public DateTime? AvtalVersionObjektTom { get; set; }

        /// <summary>
        /// The object's own validity range, carried apart from the link's range above.
        /// </summary>
        [DataMember]
        public DateTime ObjektFom { get; set; }

        [DataMember]
        public DateTime? ObjektTom { get; set; }

        [DataMember]
        public string AvtalVersionNummer { get; set; }
    }
}
