/*
 * Response data contract describing the caller's own login ticket: permissions, identity class and
 * names, ticket ids, renew interval, login method, federation member, log id and Lcid. Only
 * members marked DataMember are serialized.
 */
using Talranor;
using Talranor.Security;
using Talranor.Security.Providers;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace Talranor.Security.Contracts
{
    /// <summary>
    /// The namespace becomes part of the serialized contract, so changing it stops both sides from
    /// matching messages.
    /// </summary>
    [DataContract( Namespace = "http://schemas.vendor.example/x1/security/ws/1" )]
    public class LoginTicketForSelfResponse
    {
        [DataMember]
        public PermissionInfo[] Permissions { get; set; }

        [DataMember]
        public string IdentityClass { get; set; }

        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string TicketId { get; set; }

        [DataMember]
        public string TicketTrackingId { get; set; }

        [DataMember]
        public int RenewIntervalSeconds { get; set; }

        [DataMember]
        public string LoginMethod { get; set; }

        /// <summary>
        /// The GUID values are carried as strings, so no format is checked during deserialization.
        /// </summary>
        [DataMember]
        public string LoginGuid { get; set; }

        [DataMember]
        public string FederationMemberGuid { get; set; }

        [DataMember]
        public string FederationMemberDisplayName { get; set; }

        [DataMember]
        public long LogId { get; set; }

        [DataMember]
        public int Lcid { get; set; }
    }
}
