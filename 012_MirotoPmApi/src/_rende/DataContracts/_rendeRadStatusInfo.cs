/*
 * Data contract for a row status. It holds nullable timestamps for creation, removal, completion
 * and planning, two plain flags, an optional external invoice flag and two invoice status strings.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.Api.Ärende.ServiceContracts;
using Miroto.Pm.Api.NodStruktur.DataContracts;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract (Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadStatusInfo
    {
        [DataMember]
        public DateTime? Skapad { get; set; }
        /// <summary>
        /// Temporär and Annullerad are plain bools and are always serialized, defaulting to false,
        /// while the timestamps around them may be null.
        /// </summary>
        [DataMember]
        public bool Temporär { get; set; }
        [DataMember]
        public DateTime? Borttagen { get; set; }
        [DataMember]
        public DateTime? Avslutad { get; set; }
        [DataMember]
        public bool Annullerad { get; set; }
        [DataMember]
        public DateTime? Inkommen { get; set; } 	  
        [DataMember]
        public DateTime? PlaneradKlar { get; set; } 	  
        [DataMember]
        public DateTime? KlarSenast { get; set; } 	  
        [DataMember]
        public DateTime? PlaneradStart { get; set; } 	  
        [DataMember]
        public DateTime? UtfördGodkänd { get; set; }
        /// <summary>
        /// A bool? gives three states: true, false, or null when the flag is unset.
        /// </summary>
        [DataMember]
        public bool? HarExternFaktura { get; set; }
        [DataMember]
        public string ÄrendeFakturaStatusBeteckning { get; set; }
        [DataMember]
        public string ÄrendeFakturaStatusSystemName { get; set; }
    }
}
