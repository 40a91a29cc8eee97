/*
 * Extends the NodInfo contract with an Aktör plus its node properties and notes. The serializer
 * writes the members inherited from NodInfo first, then Aktör, Egenskaper and Noteringar in
 * alphabetical order.
 */
namespace Miroto.Pm.Api.Aktör.DataContracts
{
    #region [ Using ]

    using Miroto.Pm.Api.NodStruktur.DataContracts;
    using Miroto.Pm.Api.Entitet.DataContracts;
    using System.Runtime.Serialization;
    using Talranor.Common;

    #endregion [ Using ]


    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class AktörNodInfo : NodInfo
    {
        #region [ Properties ]

        [DataMember]
        public NodEgenskapListaInfo Egenskaper { get; set; }

        [DataMember]
        public EntitetNoteringListaInfo Noteringar { get; set; }

        [DataMember]
        public AktörInfo Aktör { get; set; }

        #endregion [ Properties ]

    }

}
