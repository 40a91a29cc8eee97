/*
 * Wraps key series with a separate Antal count; nothing ties Antal to the list length, and the
 * constructor leaves NyckelSerie null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Nyckel.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NyckelSerieInfoList
    {
        #region DataMembers

        [DataMember]
        public Int32 Antal { get; set; }
        [DataMember]
        public List<NyckelSerieInfo> NyckelSerie { get; set; }

        #endregion
        
        public NyckelSerieInfoList() : base() { }
    }
}
