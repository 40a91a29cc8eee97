/*
 * A role in the login configuration, with its id, guid, names, flags and an account count, plus
 * the logins assigned to it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class LoginRoleInfo
    {
        [DataMember]
        public int RoleId { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string ReferenceName { get; set; }

        [DataMember]
        public string RoleGuid { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public bool AnonymouslyAssignable { get; set; }

        /// <summary>
        /// A separate number; nothing here ties it to the length of Login.
        /// </summary>
        [DataMember]
        public int AssignedToNumberOfAccounts { get; set; }

        [DataMember]
        public List<LoginLoginInfo> Login { get; set; }
    }
}
