using System;
using System.Security.Cryptography;
using System.Text;

namespace Talranor.Security {
    /// <summary>
    /// Salts and hashes a unicode string using the Sha1 algorithm. Result is Base64 encoded.
    /// </summary>
    /// <remarks>
    /// http://www.nwcphp.com/online-courses/secure-passwords-guide/lesson-3/step-4
    /// </remarks>
    public sealed class PasswordHash {
        /// <summary>
        /// The package is 12 salt bytes followed by the hash. IsCorrect and GetSalt read the salt
        /// from the same offset, so changing this invalidates stored packages.
        /// </summary>
        const int SaltLength = 12;
        /// <summary>
        /// Counted in characters. 64 characters encode to 128 UTF-16 bytes.
        /// </summary>
        const int MaxPasswordLength = 64;

        PasswordHash() {
        }

        /// <summary>
        /// A 20-byte SHA-1 digest plus 12 salt bytes makes 32 bytes, which Base64-encodes to 44
        /// characters.
        /// </summary>
        public static string Create(string password) {
            if (password == null) {
                throw new ArgumentNullException("password");
            }

            if (password.Length > MaxPasswordLength) {
                throw new ArgumentException("Password is too long.");
            }

            // Create array for salt
            byte[] salt = CreateSalt();

            // Create the hasher object
            SHA1 hasher = SHA1.Create();

            // Get the bytes of the password
            byte[] passwordBytes = Encoding.Unicode.GetBytes(password);

            // Create array for combined password+salt bytes
            byte[] combinedPasswordBytes = new byte[SaltLength + passwordBytes.Length];
            Buffer.BlockCopy(salt, 0, combinedPasswordBytes, 0, salt.Length);
            // The salt comes before the password. IsCorrect must combine them in the same order to
            // reproduce the hash.
            Buffer.BlockCopy(passwordBytes, 0, combinedPasswordBytes, salt.Length, passwordBytes.Length);

            // Hash password package
            byte[] passwordHash = hasher.ComputeHash(combinedPasswordBytes);

            // Create array for combined salt+hash bytes
            byte[] combinedSaltHashBytes = new byte[salt.Length + passwordHash.Length];
            Buffer.BlockCopy(salt, 0, combinedSaltHashBytes, 0, salt.Length);
            Buffer.BlockCopy(passwordHash, 0, combinedSaltHashBytes, salt.Length, passwordHash.Length);

            // Return a base64 string of the combined password hash
            return Convert.ToBase64String(combinedSaltHashBytes);
        }

        private static byte[] CreateSalt() {
            byte[] salt = new byte[SaltLength];
            // A fresh random salt on each call, so the same password hashed twice gives different
            // packages.
            RandomNumberGenerator.Create().GetBytes(salt);
            return salt;
        }

        /// <summary>
        /// Recomputes the hash with the stored salt and compares it byte by byte. A package with
        /// extra or missing hash bytes returns false. Input that is not Base64 throws
        /// FormatException.
        /// </summary>
        public static bool IsCorrect(string passwordPackage, string password) {
            // Decode passwordpackage into byte array.
            byte[] passwordPackageBytes = Convert.FromBase64String(passwordPackage);

            // Copy the salt from the PasswordPackage into a byte array
            byte[] salt = new byte[SaltLength];
            Buffer.BlockCopy(passwordPackageBytes, 0, salt, 0, salt.Length);

            // Create the hasher object
            SHA1 hasher = SHA1.Create();

            // Get the bytes of the password
            byte[] passwordBytes = Encoding.Unicode.GetBytes(password);

            // Create array for combined password+salt bytes
            byte[] combinedPasswordBytes = new byte[SaltLength + passwordBytes.Length];
            Buffer.BlockCopy(salt, 0, combinedPasswordBytes, 0, salt.Length);
            Buffer.BlockCopy(passwordBytes, 0, combinedPasswordBytes, salt.Length, passwordBytes.Length);

            // Hash password package
            byte[] passwordHash = hasher.ComputeHash(combinedPasswordBytes);

            // The length is checked before the loop, so the loop never reads past the package.
            if (passwordPackageBytes.Length != salt.Length + passwordHash.Length) {
                return false;
            }

            // Bitwise compare of both hashed arrays
            for (int i = 0; i < passwordHash.Length; i++) {
                if (passwordHash[i] != passwordPackageBytes[salt.Length + i]) {
                    return false;
                }
            }

            return (salt.Length + passwordHash.Length) == passwordPackageBytes.Length;
        }

        /// <summary>
        /// Returns the first 12 decoded bytes of the package.
        /// </summary>
        public static byte[] GetSalt(Transaction t, string passwordPackage) {
            // Decode passwordpackage into byte array.
            byte[] passwordPackageBytes = Convert.FromBase64String(passwordPackage);

            // Copy the salt from the PasswordPackage into a byte array
            byte[] salt = new byte[SaltLength];
            Buffer.BlockCopy(passwordPackageBytes, 0, salt, 0, salt.Length);

            return salt;
        }
    }
}
