/*
 * Customer row looked up through a login: ids, customer number and names, a Fom/Tom range, a
 * nullable Borttagen date, a user name and a nullable Int32 login id.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class KundByLoginInfo
    {
        #region Properties
        [DataMember(EmitDefaultValue = false)]
        public Int64 KundId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime? Borttagen { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Kundnummer { get; set; }
        /// <summary>
        /// Under EmitDefaultValue false, a KundTypId of 0 and a Fom or Tom equal to
        /// DateTime.MinValue are dropped, as are null members.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Int32 KundTypId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int64? HuvudKundId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Efternamn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Namn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime Fom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public DateTime Tom { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Användarnamn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public Int32? LoginId { get; set; }
        #endregion
    }
}
