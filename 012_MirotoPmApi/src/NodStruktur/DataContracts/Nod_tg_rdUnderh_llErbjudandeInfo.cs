using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// DataContract för Ärendenodens erbjudande datapunkt.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    public class NodÅtgärdUnderhållErbjudandeInfo
    {
        /// <summary>
        /// Ärendets id
        /// </summary>
        [DataMember]
        public long ErbjudandeÄrendeId { get; set; }

        /// <summary>
        /// Ärenderadens ärenderadId
        /// </summary>
        [DataMember]
        public int? ErbjudandeÄrendeRadId { get; set; }

        /// <summary>
        /// Avser när erbjudandet accepterades
        /// </summary>
        [DataMember]
        public DateTime? ErbjudandeAccepterad { get; set; }

        /// <summary>
        /// Avser svara senast på erbjudandet
        /// </summary>
        [DataMember]
        public DateTime? ErbjudandeSvaraSenast { get; set; }

        /// <summary>
        /// Ärendenummer för ärendet
        /// </summary>
        [DataMember]
        public string ErbjudandeÄrendeNummer { get; set; }
    }
}
