/*
 * Packs data for symmetric encryption and unpacks it again. SymmetricEncrypt puts a type byte and
 * a SHA-256 hash of the type and payload in front of the payload. It then encrypts that block
 * under the given key with a fresh IV from that key. Finally it writes preamble 5, the key-id
 * length, the UTF-8 key id, the IV length, the IV and the ciphertext. SymmetricDecrypt reads the
 * same layout, asks the caller's resolver for the key named by the id, decrypts, and checks the
 * hash and type before returning the payload. The string methods only add UTF-8 conversion, and
 * two helpers make random text and hash strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Miroto.Security.Cryptography
{
    public class CryptoService : ICryptoService
    {
        private const byte PreambleV1 = 5;
        private const int Sha256HashLength = 32;
        private const int PlainPackDataTypeLength = 1;
        private const int CipherPackPreambleLength = 1;
        private const int CipherPackKeyIdLength = 1;
        private const int CipherPackIvLengthIdLength = 1;

        /// <summary>
        /// Shared instance; the class has no instance fields, so one object can serve every caller.
        /// </summary>
        public static ICryptoService Default { get; } = new CryptoService();

        public byte[] SymmetricEncryptString(string keyId, SymmetricCryptoKey key, CryptoDataType dataType, string data, int plainBytesMaxLength = 1024 * 4)
        {
            return this.SymmetricEncrypt(keyId, key, dataType, Encoding.UTF8.GetBytes(data), plainBytesMaxLength);
        }

        public byte[] SymmetricEncrypt(string keyId, SymmetricCryptoKey key, CryptoDataType dataType, byte[] plainBytes, int plainBytesMaxLength = 1024 * 4)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            // Caps the key id at 64 characters, since the id is later written after a single
            // length byte.
            if (keyId.Length > 1024 / 16) throw new ArgumentNullException("keyId to long");
            if (plainBytes == null) throw new ArgumentNullException(nameof(plainBytes));
            if (plainBytes.Length > plainBytesMaxLength) throw new InvalidOperationException("PlainBytes too long");

            // The plain pack holds 32 hash bytes, then the type byte, then the payload; the hash
            // slot is filled after hashing.
            var plainPackData = new byte[Sha256HashLength + PlainPackDataTypeLength + plainBytes.Length];
            plainPackData[Sha256HashLength + 0] = (byte)dataType;
            Buffer.BlockCopy(plainBytes, 0, plainPackData, Sha256HashLength + PlainPackDataTypeLength, plainBytes.Length);

            using (var sha = SHA256.Create())
            {
                // Hashes everything after the 32-byte slot (the type byte and payload) and writes
                // the digest into that slot, so SymmetricDecrypt can recompute and compare it.
                Buffer.BlockCopy(sha.ComputeHash(plainPackData, Sha256HashLength, plainPackData.Length - Sha256HashLength), 0, plainPackData, 0, Sha256HashLength);
            }

            // A new IV for each call; it is stored unencrypted in the output so that decryption
            // can use it.
            byte[] iv = key.GenerateIV();
            byte[] cipherBytes;
            using (var cryptoTransform = key.CreateEncryptor(iv))
            using (var memoryStream = new MemoryStream())
            using (var cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
            {
                cryptoStream.Write(plainPackData, 0, plainPackData.Length);
                // Emits the padded last block before the stream is read; without it the ciphertext
                // would be cut short.
                cryptoStream.FlushFinalBlock();
                cipherBytes = memoryStream.ToArray();
            }

            int kidLen = Encoding.UTF8.GetByteCount(keyId);
            // Example with a key from LoadAes: key id "k1" (2 bytes), a 16-byte IV and a 10-byte
            // payload give a 43-byte plain pack, which is padded to 48 ciphertext bytes, so the
            // total is 1+1+2+1+16+48 = 69 bytes.
            var resultBytes = new byte[CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength + iv.Length + cipherBytes.Length];
            resultBytes[0] = PreambleV1;
            // Stores the key id's UTF-8 byte count, not its character count, because multi-byte
            // characters take more bytes.
            resultBytes[1] = (byte)kidLen;
            Buffer.BlockCopy(Encoding.UTF8.GetBytes(keyId), 0, resultBytes, CipherPackPreambleLength + CipherPackKeyIdLength, kidLen);
            resultBytes[CipherPackPreambleLength + CipherPackKeyIdLength + kidLen] = (byte)iv.Length;
            Buffer.BlockCopy(iv, 0, resultBytes, CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength, iv.Length);
            Buffer.BlockCopy(cipherBytes, 0, resultBytes, CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength + iv.Length, cipherBytes.Length);
            return resultBytes.ToArray();
        }

        public string SymmetricDecryptString(Func<string, SymmetricCryptoKey> keyResolver, CryptoDataType dataType, byte[] data)
        {
            return Encoding.UTF8.GetString(this.SymmetricDecrypt(keyResolver, dataType, data));
        }

        public byte[] SymmetricDecrypt(Func<string, SymmetricCryptoKey> keyResolver, CryptoDataType dataType, byte[] cipherPack)
        {
            if (keyResolver == null) throw new ArgumentNullException(nameof(keyResolver));
            if (cipherPack == null) throw new ArgumentNullException(nameof(cipherPack));
            // Rejects packs shorter than 16 bytes before any header byte is read.
            if (cipherPack.Length < 16) throw new InvalidOperationException("Data length too short");

            byte cipherPackPreamble = cipherPack[0];
            // Only preamble 5 is understood; any other value ends in the exception in the else
            // branch.
            if (cipherPackPreamble == PreambleV1)
            {
                byte kidLen = cipherPack[CipherPackPreambleLength];
                string kid = Encoding.UTF8.GetString(cipherPack, CipherPackPreambleLength + CipherPackKeyIdLength + 0, kidLen);
                // The caller maps the key id to a key; a null result ends in an exception that
                // names the id.
                SymmetricCryptoKey symmetricKey = keyResolver(kid);
                if (symmetricKey == null) throw new InvalidOperationException("Key with kid " + kid + " does not exists");


                // The IV length byte sits right after the key id, at index 2 + kidLen; with id
                // "k1" that is index 4.
                byte ivLen = cipherPack[CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength - CipherPackIvLengthIdLength];
                // IVs shorter than 16 bytes are refused.
                if (ivLen < 16) throw new InvalidOperationException("IV too short");

                var iv = new byte[ivLen];
                Buffer.BlockCopy(cipherPack, CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength, iv, 0, ivLen);

                byte[] plainPack;
                using (var cryptoTransform = symmetricKey.CreateDecryptor(iv))
                using (var memoryStream = new MemoryStream())
                using (var cryptoStream = new CryptoStream(memoryStream, cryptoTransform, CryptoStreamMode.Write))
                {
                    // The ciphertext runs from index 3 + kidLen + ivLen to the end; for id "k1"
                    // and a 16-byte IV it starts at index 21.
                    cryptoStream.Write(cipherPack, CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength + ivLen, cipherPack.Length - (CipherPackPreambleLength + CipherPackKeyIdLength + kidLen + CipherPackIvLengthIdLength + ivLen));
                    cryptoStream.FlushFinalBlock();
                    plainPack = memoryStream.ToArray();
                }

                // A plain pack must hold the 32-byte hash, the type byte and at least one payload
                // byte, so a pack with an empty payload is rejected here.
                if (plainPack.Length <= Sha256HashLength + PlainPackDataTypeLength)
                {
                    throw new InvalidCastException("Plain pack to short");
                }

                var hash1 = new byte[Sha256HashLength];
                Buffer.BlockCopy(plainPack, 0, hash1, 0, Sha256HashLength);

                using (var sha = SHA256.Create())
                {
                    // Recomputes the hash over the type byte and payload and compares it byte by
                    // byte with the stored digest.
                    var hash2 = sha.ComputeHash(plainPack, Sha256HashLength, plainPack.Length - Sha256HashLength);
                    if (!hash2.SequenceEqual(hash1))
                    {
                        throw new InvalidOperationException("Hash mismatch");
                    }
                }

                // The type is checked after the hash, so a pack of another CryptoDataType fails
                // even when it decrypts and hashes correctly.
                if (plainPack[Sha256HashLength + 0] != (byte)dataType)
                {
                    throw new InvalidCastException("DataType mismatch");
                }

                var plainBytes = new byte[plainPack.Length - (Sha256HashLength + PlainPackDataTypeLength)];
                Buffer.BlockCopy(plainPack, (Sha256HashLength + PlainPackDataTypeLength), plainBytes, 0, plainBytes.Length);
                return plainBytes;
            }
            else
            {
                throw new InvalidOperationException("Unsupported encoding type: " + cipherPackPreamble);
            }
        }

        /// <summary>
        /// Builds random text from about 110% of the requested count of non-zero random bytes,
        /// base64-encoded with '=', '+' and '/' removed. Example: a request for 32 draws 35 bytes,
        /// which give 47 characters once '=' is dropped, then fewer as '+' and '/' are removed, so
        /// the length varies.
        /// </summary>
        public string GenerateRandomText(int approximateByteLength)
        {
            byte[] randomBytes = new byte[(int)(approximateByteLength * 1.1)]; // 1.1 is more or less just a number to make sure we get enough bytes to account for the base64 encoding
            var rng = RandomNumberGenerator.Create();
            rng.GetNonZeroBytes(randomBytes);
            return Convert.ToBase64String(randomBytes).Replace("=", "").Replace("+", "").Replace("/", "");
        }

        /// <summary>
        /// Returns the base64 form of the SHA-256 digest of the string's UTF-16 (Encoding.Unicode)
        /// bytes. It is always 44 characters ending in '=', because the digest is 32 bytes.
        /// </summary>
        public string HashSha256(string data)
        {
            var SHA256 = new SHA256Managed();
            return Convert.ToBase64String(SHA256.ComputeHash(Encoding.Unicode.GetBytes(data)));
        }
    }
}
