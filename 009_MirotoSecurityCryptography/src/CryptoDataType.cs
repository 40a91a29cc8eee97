namespace Miroto.Security.Cryptography
{
    /// <summary>
    /// When this package of encoded bytes are decoded, these data types will be strictly checked against in order to protect against data type misuse attacks
    /// </summary>
    public enum CryptoDataType : byte
    {
        /// <summary>
        /// Each value is stored as one byte inside the encrypted pack, so renumbering breaks
        /// existing data.
        /// </summary>
        LoginContextKey = 11,
        LoginAuthorityKey = 12,
        AppsConfig = 21,
        AppsProtectionKeyStorage = 22
    }
}
