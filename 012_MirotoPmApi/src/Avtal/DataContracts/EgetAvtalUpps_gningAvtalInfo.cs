/*
 * Two data contracts. EgetAvtalUppsägningAvtalInfo wraps a list of
 * AvtalUppsägningAvtalDigitalListItem entries. Each entry carries string identifiers and
 * descriptions for the agreement and its main object, plus one nullable flag. All members are
 * serialized under the same contract namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class EgetAvtalUppsägningAvtalInfo
    {
        /// <summary>
        /// Nothing here creates the list, so it is null until assigned and may also arrive empty.
        /// </summary>
        [DataMember]
        public List<AvtalUppsägningAvtalDigitalListItem> Avtal { get; set; }
    }


  [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class AvtalUppsägningAvtalDigitalListItem
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Beteckning { get; set; }

        [DataMember]
        public string TypBeteckning { get; set; }

        /// <summary>
        /// Nullable, so a serialized entry can leave this flag unset, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? ÄrHuvudAvtal { get; set; }

        [DataMember]
        public string HuvudObjektBeteckning { get; set; }

        [DataMember]
        public string HuvudObjektTypBeteckning { get; set; }

        [DataMember]
        public string HuvudObjektAdress { get; set; }

        [DataMember]
        public string HuvudObjektPostNr { get; set; }

        [DataMember]
        public string HuvudObjektPostOrt { get; set; }

        [DataMember]
        public string UppsägningPeriodBeteckning { get; set; }
  }
}
