/*
 * Contract met by CryptoService: encrypting and decrypting bytes or UTF-8 strings into a pack
 * tagged with a key id and data type, plus random text and base64 SHA-256 hashing. The 4096
 * defaults equal the class's 1024 * 4.
 */
using System;

namespace Miroto.Security.Cryptography
{
    public interface ICryptoService
    {
        byte[] SymmetricEncrypt(string keyId, SymmetricCryptoKey key, CryptoDataType dataType, byte[] plainBytes, int plainBytesMaxLength = 4096);
        byte[] SymmetricEncryptString(string keyId, SymmetricCryptoKey key, CryptoDataType dataType, string data, int plainBytesMaxLength = 4096);
        byte[] SymmetricDecrypt(Func<string, SymmetricCryptoKey> keyResolver, CryptoDataType dataType, byte[] cipherPack);
        string SymmetricDecryptString(Func<string, SymmetricCryptoKey> keyResolver, CryptoDataType dataType, byte[] data);
        string GenerateRandomText(int approximateLength);
        string HashSha256(string token);
    }
}
