/*
 * Data contract for a case status that mixes plain flags, a nullable status id and nullable dates;
 * two of its members drop out of the output when at their default.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.ServiceContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeStatusInfo
    {
        [DataMember]
        public bool Utkast { get; set; }
        [DataMember]
        public bool Temporär { get; set; }
        /// <summary>
        /// With EmitDefaultValue=false, Borttagen = false is omitted and only true is written;
        /// Utkast, Temporär and Annullerad are written either way.
        /// </summary>
        [DataMember (EmitDefaultValue=false)]
        public bool Borttagen { get; set; }
        [DataMember]
        public bool Annullerad { get; set; }
        /// <summary>
        /// Omitted when null, so readers get null back for a missing NodStatusTyp.
        /// </summary>
        [DataMember (EmitDefaultValue=false)]
        public NodStatusTypInfo NodStatusTyp { get; set; }
        [DataMember]
        public long? ÄrendeStatusId { get; set; }
        [DataMember]
        public DateTime? ÄrendeAvslutat { get; set; }
        [DataMember]
        public DateTime? ÄrendeStatusInkommen { get; set; }
        [DataMember]
        public DateTime? ÄrendeStatusKlarSenast { get; set; }
        [DataMember]
        public DateTime? ÄrendeStatusPlaneradStart { get; set; }
        [DataMember]
        public DateTime? ÄrendeStatusPlaneradKlar { get; set; }
    }
}
