using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;

    /// <summary>HämtaAvtalVersionArg</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class HämtaAvtalVersionArg
    {
        /// <summary>AvtalVersionId</summary>
        [DataMember]
        public long[] AvtalVersionId { get; set; }

        /// <summary>KoppladFrån</summary>
        [DataMember]
        public Avtal.DataContracts.HämtaAvtalVersionArgKopplad KoppladFrån { get; set; }

        /// <summary>HämtaObjekt</summary>
        [DataMember]
        public Avtal.DataContracts.HämtaAvtalVersionArgObjekt HämtaObjekt { get; set; }
    }
}
