/*
 * Source link of an ärende row: the link id, its creation time and a removal flag. It also
 * describes the source ärende, with its number, type and type code, id, GUID, the row itself and
 * its row group details.
 */
using System;
using System.Runtime.Serialization;
using Miroto.Pm.WcfContracts.Fastighet;

namespace Miroto.Pm.Api.Ärende.DataContracts
{
    [DataContract(Namespace = WebService.Namespace)]
    public class ÄrendeRadKällaInfo
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public DateTime Skapad { get; set; }
        [DataMember]
        public bool Borttagen { get; set; }
        [DataMember]
        public string ÄrendeNummer { get; set; }
        [DataMember]
        public string ÄrendeTyp { get; set; }
        [DataMember]
        public long ÄrendeId { get; set; }
        /// <summary>
        /// The GUID travels as a string, not as System.Guid, so no Guid format check happens during
        /// deserialization.
        /// </summary>
        [DataMember]
        public string ÄrendeGuid { get; set; }
        [DataMember]
        public ÄrendeRadInfo ÄrendeRad { get; set; }
        [DataMember]
        public string ÄrendeTypKod { get; set; }
        /// <summary>
        /// The group id is nullable, while the group label and the HarPris flag are plain members
        /// beside it.
        /// </summary>
        [DataMember]
        public int? ÄrendeRadGruppId { get; set; }
        [DataMember]
        public string ÄrendeRadGruppKällaNodKlassBeteckning { get; set; }
        [DataMember]
        public bool ÄrendeRadGruppHarPris { get; set; }
    }
}
