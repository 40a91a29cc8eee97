using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>
    /// EgenAktörSamtyckenListaInfo
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörSamtyckenListaInfo
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// SamtyckeTypId
        /// </summary>
        [DataMember]
        public int SamtyckeTypId { get; set; }

        /// <summary>
        /// SamtyckeTypVersionId
        /// </summary>
        [DataMember]
        public int? SamtyckeTypVersionId { get; set; }

        /// <summary>
        /// KortText
        /// </summary>
        [DataMember]
        public string KortText { get; set; }

        /// <summary>
        /// Text
        /// </summary>
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// Versionsnummer
        /// </summary>
        [DataMember]
        public short Versionsnummer { get; set; }

        /// <summary>
        /// Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// AccepteradSamtyckeTypVersionId
        /// </summary>
        [DataMember]
        public int? AccepteradSamtyckeTypVersionId { get; set; }

        /// <summary>
        /// Accepterad
        /// </summary>
        [DataMember]
        public bool Accepterad { get; set; }

        /// <summary>
        /// GammalVersionAccepterad
        /// </summary>
        [DataMember]
        public bool GammalVersionAccepterad { get; set; }
    }
}
