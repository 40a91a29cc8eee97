using Miroto.Security.Cryptography;

namespace Miroto.Security.Storage
{
    /// <summary>
    /// Describes an interface for an object that can protect data at rest using whatever protection is available to the application.
    /// </summary>
    public interface IAppProtectedStorage
    {
        /// <summary>
        /// Determines if storage is available to the current application.
        /// </summary>
        bool IsAvailable();

        /// <summary>
        /// Protects the specified string data for later retrieval from the app stored data.
        /// </summary>
        AppProtectedData<string> ProtectString(CryptoDataType dataType, string data, int plainBytesMaxLength = 4096);

        /// <summary>
        /// Unprotects a string and returns the original data.
        /// </summary>
        string UnprotectString(CryptoDataType dataType, string data);
    }
}
