/*
 * Carries one login account: identity, validity window, language and category, usage counters and
 * account flags. Instances appear in LoginRoleInfo.Login lists.
 */
using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Each of these properties is marked with a DataMember attribute so that it is sent
    /// by the serializer of this DataContract type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class LoginLoginInfo
    {
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Sent as its own flag; nothing here derives it from ValidTo.
        /// </summary>
        [DataMember]
        public bool IsExpired { get; set; }

        [DataMember]
        public DateTime ValidFrom { get; set; }

        /// <summary>
        /// Nullable, unlike ValidFrom, so a null value means no end date is recorded.
        /// </summary>
        [DataMember]
        public DateTime? ValidTo { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Guid { get; set; }

        /// <summary>
        /// Numeric key paired with the display name two members below; LoginCategoryId follows the
        /// same pattern.
        /// </summary>
        [DataMember]
        public int Language { get; set; }

        [DataMember]
        public string LanguageDisplayName { get; set; }

        [DataMember]
        public int LoginCategoryId { get; set; }

        [DataMember]
        public string LoginCategoryDisplayName { get; set; }

        /// <summary>
        /// The name marks this one as UTC, whereas ValidFrom and ValidTo carry no such marking.
        /// </summary>
        [DataMember]
        public DateTime? LastLoginUtc { get; set; }

        [DataMember]
        public int LoginCount { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public bool IsActivated { get; set; }

        [DataMember]
        public bool MustChangeName { get; set; }

        [DataMember]
        public bool MustChangePassword { get; set; }

        [DataMember]
        public bool CanRunAsOtherUser { get; set; }
    }
}
