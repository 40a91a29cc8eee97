/*
 * Data contract for a key series: ids, key type, number, count, return date, a printout reference,
 * a heading, the list of individual keys and the ÄrUtlämning flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Nyckel.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/fastighet/ws/1")]
    public class NyckelSerieInfo
    {
        #region DataMembers

        [DataMember]
        public Int64 Id { get; set; }
        [DataMember]
        public String Guid { get; set; }
        [DataMember]
        public String Nyckeltyp { get; set; }
        [DataMember]
        public String Nummer { get; set; }
        [DataMember]
        public Int32? Antal { get; set; }
        [DataMember]
        public DateTime? ÅterlämnasSenast { get; set; }
        [DataMember]
        public NyckelSerieInfoUtskriftInfo Utskrift { get; set; }
        [DataMember]
        public String Rubrik { get; set; }
        [DataMember]
        public List<NyckelSerieInfoNyckelItem> Nycklar { get; set; }
        [DataMember]
        public Boolean ÄrUtlämning { get; set; }

        #endregion
        
        /// <summary>
        /// Starts Nycklar as an empty list so code that builds a series can add keys at once.
        /// DataContractSerializer skips constructors when it reads an object, so a received series
        /// without that element keeps a null list.
        /// </summary>
        public NyckelSerieInfo() : base() 
        { 
            Nycklar = new List<NyckelSerieInfoNyckelItem>();
        }
    }
}
