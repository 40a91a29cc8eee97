using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    /// <summary>
    /// Klass för datakontrakt NodStrukturGrupp.
    /// </summary>
    [DataContract(Namespace = "http://schemas.miroto.example/x1/pm/fastighet/ws/1")]
    // ReSharper disable once InconsistentNaming
    public class NodStrukturGruppInfo
    {
        /// <summary>
        /// Direktåtkomst för Beteckning
        /// </summary>
        [DataMember]
        public string Beteckning { get; set; }

        /// <summary>
        /// Direktåtkomst för Kortbeteckning
        /// </summary>
        [DataMember]
        public string Kortbeteckning { get; set; }

        /// <summary>
        /// Direktåtkomst för NodStrukturGruppId
        /// </summary>
        [DataMember]
        public Int16 NodStrukturGruppId { get; set; }
    }
}
