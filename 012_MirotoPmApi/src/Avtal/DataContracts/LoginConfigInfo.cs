/*
 * Login configuration for the local side: display names, web address, realm and federation guid,
 * plus roles, each of which lists its logins through LoginRoleInfo and LoginLoginInfo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class LoginConfigInfo
    {
        [DataMember]
        public string LocalDisplayName { get; set; }

        [DataMember]
        public string LocalOrganisationDisplayName { get; set; }

        [DataMember]
        public string LocalOrganisationWebAddress { get; set; }

        [DataMember]
        public string LocalRealm { get; set; }

        [DataMember]
        public string LocalFederationMemberGuid { get; set; }

        /// <summary>
        /// Left null unless assigned; DataContractSerializer then writes it as a nil element.
        /// </summary>
        [DataMember]
        public List<LoginRoleInfo> Role { get; set; }
    }
}
