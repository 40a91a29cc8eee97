/*
 * Flat portal record that joins a user name to a node and its address: node id, type, class,
 * number and name, then address id, street, postal and country fields, and an object status name.
 * Every member is omitted when it holds its default.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.PortalApi.DataContracts
{
    [DataContract(Namespace = "http://schemas.miroto.se/x1/pm/portalapi/ws/1")]
    public class HusvärdsansvarInfo
    {
        #region DataMembers
        [DataMember(EmitDefaultValue = false)]
        public String Användarnamn { get; set; }
        /// <summary>
        /// EmitDefaultValue false on an Int64 drops 0, so a reader cannot tell a node id of 0 from
        /// a missing one; strings are dropped only when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Int64 NodId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Nodtyp { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String NodKlass { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Nummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Beteckning { get; set; }
        /// <summary>
        /// Same rule as NodId: an AdressId of 0 is not written.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public Int64 AdressId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Gatunamn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Gatuadress { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Postnummer { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Postort { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String Land { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public String ObjektStatusSystemName { get; set; }
        #endregion
    }
}
