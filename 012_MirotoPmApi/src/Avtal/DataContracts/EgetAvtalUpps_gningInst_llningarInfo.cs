/*
 * Data contract carrying a list of reason entries, two lists of allowed dates, a period
 * description and three required bool flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class EgetAvtalUppsägningInställningarInfo
    {
        [DataMember]
        public List<AvtalUppsägningOrsakInfo> UppsägningOrsak { get; set; }

        /// <summary>
        /// Order and duplicates stay as supplied, since List&lt;DateTime&gt; imposes neither
        /// sorting nor uniqueness.
        /// </summary>
        [DataMember]
        public List<DateTime> TillåtnaUppsägningsDatum { get; set; }

        [DataMember]
        public List<DateTime> TillåtnaTidigUppsägningsDatum { get; set; }

        [DataMember]
        public string UppsägningPeriodBeteckning { get; set; }

        /// <summary>
        /// The three flags are plain bools, so an unset flag serializes as false rather than being
        /// absent.
        /// </summary>
        [DataMember]
        public bool KrävNyAdress { get; set; }

        [DataMember]
        public bool KrävUppsägningOrsak { get; set; }

        [DataMember]
        public bool TillåtÖnskadAvflytt { get; set; }
    }
}
