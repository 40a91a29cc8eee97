using System;
using System.Runtime.Serialization;

namespace Miroto.Pm.Api.Avtal.DataContracts
{
    /// <summary>
    /// Without DataMember attributes, which of these properties is sent depends on how the
    /// serializer treats unmarked members of a DataContract type.
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/x1/pm/fastighet/ws/1")]
    public class LoginLoginInfo
    {
        public int Id { get; set; }

        public bool IsExpired { get; set; }

        public DateTime ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public string DisplayName { get; set; }

        public string Name { get; set; }

        public string Guid { get; set; }

        public int Language { get; set; }

        public string LanguageDisplayName { get; set; }

        public int LoginCategoryId { get; set; }

        public string LoginCategoryDisplayName { get; set; }

        public DateTime? LastLoginUtc { get; set; }

        public int LoginCount { get; set; }

        public string Notes { get; set; }

        public bool IsActivated { get; set; }

        public bool MustChangeName { get; set; }

        public bool MustChangePassword { get; set; }

        public bool CanRunAsOtherUser { get; set; }
    }
}
