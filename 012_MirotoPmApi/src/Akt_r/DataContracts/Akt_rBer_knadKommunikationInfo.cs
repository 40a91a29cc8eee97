/*
 * Holds one communication entry as a data contract: a type label (TypBeteckning), a value and an
 * optional last-changed time, each serialized under its property name.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    #region [ Using ]

    using System;
    using System.Runtime.Serialization;
    using Talranor.Common;

    #endregion [ Using ]


    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AktörBeräknadKommunikationInfo
    {
        [DataMember]
        public DateTime? SenastÄndrad { get; set; }

        [DataMember]
        public string TypBeteckning { get; set; }

        [DataMember]
        public string Värde { get; set; }
    }
}
