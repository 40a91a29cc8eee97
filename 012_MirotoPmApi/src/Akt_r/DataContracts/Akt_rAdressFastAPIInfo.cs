using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Aktör.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>AktörAdressFastAPIInfo</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AktörAdressFastAPIInfo
    {
        /// <summary>Attention</summary>
        [DataMember]
        public string Attention { get; set; }

        /// <summary>AdressTypKod</summary>
        [DataMember]
        public string AdressTypKod { get; set; }

        /// <summary>Adress</summary>
        [DataMember]
        public string Adress { get; set; }

        /// <summary>PostNr</summary>
        [DataMember]
        public string PostNr { get; set; }

        /// <summary>PostOrt</summary>
        [DataMember]
        public string PostOrt { get; set; }

        /// <summary>Land</summary>
        [DataMember]
        public string Land { get; set; }

        /// <summary>Landkod</summary>
        [DataMember]
        public string Landkod { get; set; }

        /// <summary>CO</summary>
        [DataMember]
        public string CO { get; set; }
    }
}
