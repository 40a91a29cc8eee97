using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Login nests whole LoginLoginInfo objects, so each role carries its own copy of the account
    /// data.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class LoginRoleInfo
    {
        public int RoleId { get; set; }

        public bool IsDeleted { get; set; }

        public string DisplayName { get; set; }

        public string ReferenceName { get; set; }

        public string RoleGuid { get; set; }

        public string Notes { get; set; }

        public bool AnonymouslyAssignable { get; set; }

        public int AssignedToNumberOfAccounts { get; set; }

        public List<LoginLoginInfo> Login { get; set; }
    }
}
