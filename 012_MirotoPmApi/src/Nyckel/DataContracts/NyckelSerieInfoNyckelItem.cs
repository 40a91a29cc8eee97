/*
 * One key in a series: an Int32 id and a marking text, both always written, while the owning
 * series uses an Int64 id.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Nyckel.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NyckelSerieInfoNyckelItem
    {
        #region DataMembers

        [DataMember]
        public Int32 Id { get; set; }
        [DataMember]
        public String Märkning { get; set; }

        #endregion
    }
}
