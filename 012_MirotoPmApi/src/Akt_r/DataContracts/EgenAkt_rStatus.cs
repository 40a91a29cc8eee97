using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>EgenAktörStatus</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class EgenAktörStatus
    {
        /// <summary>Id</summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>AktörId</summary>
        [DataMember]
        public string AktörId { get; set; }

        /// <summary>AktörNummer</summary>
        [DataMember]
        public string AktörNummer { get; set; }

        /// <summary>Avtal</summary>
        [DataMember]
        public Aktör.DataContracts.EgenAktörStatusAvtal Avtal { get; set; }

        /// <summary>
        /// Intressent
        /// </summary>
        [DataMember]
        public EgenAktörStatusIntressent Intressent { get; set; }
    }
}
