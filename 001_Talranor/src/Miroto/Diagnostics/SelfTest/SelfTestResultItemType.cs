using System.Runtime.Serialization;

namespace Miroto.Diagnostics.SelfTest
{
    /// <summary>
    /// Describes the operation status.
    /// </summary>
    public enum SelfTestResultItemType
    {
        /// <summary>
        /// Error is zero, so an item left at its default value reads as a failure rather than a
        /// success.
        /// </summary>
        [EnumMember]
        Error = 0,
        [EnumMember]
        Success = 1
    }
}
