using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Grund.DataContracts
{
    /// <summary>
    /// En entitetnoteringsgrupp
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EntitetNoteringGruppInfo
    {
        /// <summary>
        /// Entitetnoteringsgruppens Id
        /// </summary>
        [DataMember]
        public int EntitetNoteringGruppId { get; set; }

        /// <summary>
        /// Entitetnoteringsgruppens DOUbleLookupId (aka systemnamn)
        /// </summary>
        [DataMember]
        public string SystemNamn { get; set; }

        /// <summary>
        /// Entitetnoteringsgruppens beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }
    }
}
