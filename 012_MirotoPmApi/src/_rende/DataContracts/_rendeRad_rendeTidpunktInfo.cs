/*
 * Info contract for one timestamp on ÄrendeRad, holding the timestamp's id, value and removal
 * date, and its type's id, removal date, system name and label.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Ärende.DataContracts
{

    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class ÄrendeRadÄrendeTidpunktInfo
    {
        [DataMember]
        public int ÄrendeRadId { get; set; }

        [DataMember]
        public int ÄrendeRadTidpunktId { get; set; }

        [DataMember]
        public DateTime? ÄrendeRadTidpunktBorttagen { get; set; }

        /// <summary>
        /// Värde is a non-nullable DateTime, while both removal dates are nullable.
        /// </summary>
        [DataMember]
        public DateTime Värde { get; set; }

        /// <summary>
        /// The type id is a short, unlike the int ids elsewhere in this contract.
        /// </summary>
        [DataMember]
        public short ÄrendeRadTidpunktTypId { get; set; }

        [DataMember]
        public DateTime? ÄrendeRadTidpunktTypBorttagen { get; set; }

        [DataMember]
        public string ÄrendeRadTidpunktTypSystemName { get; set; }

        [DataMember]
        public string ÄrendeRadTidpunktTybBeteckning { get; set; }
    }
}
