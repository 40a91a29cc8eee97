/*
 * Serializable manufacturer record with an Int64 id, a name and three nullable warranty fields
 * (month count, start date, id); every member is emitted, a null one as nil.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.NodStruktur.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NodInfoDataTillverkare
    {
        #region Properties
        [DataMember]
        public Int64 TillverkareId { get; set; }
        [DataMember]
        public String Namn { get; set; }
        [DataMember]
        public Int16? GarantitidMånader { get; set; }
        [DataMember]
        public DateTime? GarantitidFom { get; set; }
        [DataMember]
        public Int32? GarantiId { get; set; }
        #endregion
    }
}
