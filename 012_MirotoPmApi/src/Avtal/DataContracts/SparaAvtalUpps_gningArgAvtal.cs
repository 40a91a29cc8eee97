using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    using Miroto.Pm.Api.Core;
    using Miroto.Pm.Api.Grund.DataContracts;

    /// <summary>SparaAvtalUppsägningArgAvtal</summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class SparaAvtalUppsägningArgAvtal
    {
        /// <summary>AvtalId</summary>
        [DataMember]
        public long AvtalId { get; set; }

        /// <summary>AvtalUpphör</summary>
        [DataMember]
        public DateTime AvtalUpphör { get; set; }

        /// <summary>ÖnskadAvflyttning</summary>
        [DataMember]
        public DateTime? ÖnskadAvflyttning { get; set; }
    }
}
