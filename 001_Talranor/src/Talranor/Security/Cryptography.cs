using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;
using System.Security.Cryptography.X509Certificates;
using Talranor.Text;

namespace Talranor.Security
{
	public sealed class Cryptography
	{
		/// <summary>
		/// The constructor is private so the class cannot be instantiated; every member is static
		/// and is called through the type name.
		/// </summary>
		private Cryptography()
		{
		}
		
		/// <summary>
		/// Setting KeySize to 256 clears the generated key, so reading Key afterwards yields a
		/// fresh 32-byte key, which Base64 turns into 44 characters. The IV is dropped, so a key
		/// from here pairs with the string-key overloads, which build an IV of zeros themselves.
		/// </summary>
		public static string CreateKey()
		{
			Rijndael keygen = Rijndael.Create();
			keygen.KeySize = 256;
			return Convert.ToBase64String(keygen.Key);
		}
		
		/// <summary>
		/// A 2048-bit key pair with PersistKeyInCsp set to false, so the pair lives only in this
		/// provider object and is not kept in a named key container after disposal.
		/// </summary>
		public static RSACryptoServiceProvider CreateAsymmetricKey()
		{
			RSACryptoServiceProvider key = new RSACryptoServiceProvider(2048) { PersistKeyInCsp = false };
			return key;
		}
		
		/// <summary>
		/// Produces the "aes256_&lt;IV&gt;_&lt;key&gt;" text that DecodeKey reads back, carrying
		/// both the random key and the random IV.
		/// </summary>
		public static string CreateAndEncodeKey()
		{
			Rijndael keygen = Rijndael.Create();
			keygen.KeySize = 256;
			return EncodeKey(keygen);
		}

		/// <summary>
		/// Splits the encoded key formats; '_' never occurs in standard Base64 output, so a split
		/// on it yields clean parts.
		/// </summary>
		public const char Separator = '_';
		
		/// <summary>
		/// The output is the size prefix, the Base64 IV and the Base64 key joined by Separator. For
		/// example, a 16-byte IV and a 32-byte key give "aes256_" plus 24 characters, '_', then 44
		/// characters. Only Rijndael instances at 128 or 256 bits are accepted; 192 bits or any
		/// other algorithm type throws NotSupportedException.
		/// </summary>
		public static string EncodeKey(SymmetricAlgorithm key)
		{
			if (key is Rijndael)
			{
				if (key.KeySize == 128)
					return "aes128" + Separator + Convert.ToBase64String(key.IV) + Separator + Convert.ToBase64String(key.Key);
				if (key.KeySize == 256)
					return "aes256" + Separator + Convert.ToBase64String(key.IV) + Separator + Convert.ToBase64String(key.Key);
				throw new NotSupportedException("AES key size " + key.KeySize + " is not supported.");
			}
			else
			{
				throw new NotSupportedException(key.GetType().FullName);
			}
		}
		
		/// <summary>
		/// Only the public half is written, because RsaKeyToString calls ToXmlString(false), so
		/// DecodeKeyRsa can never restore a private key from this text.
		/// </summary>
		public static string EncodeKey(RSACryptoServiceProvider key)
		{
			return "rsa_" + RsaKeyToString(key);
		}
		
		/// <summary>
		/// The prefix is only checked, not compared with the decoded length; setting Key sets the
		/// key size from the byte count itself. Text with fewer than three parts throws
		/// IndexOutOfRangeException when parts are indexed.
		/// </summary>
		public static SymmetricAlgorithm DecodeKey(string key)
		{
			string[] parts = key.Split(Separator);
			if (parts[0] != "aes128" && parts[0] != "aes256")
				throw new NotSupportedException(parts[0]);

			// RijndaelManaged uses a 128-bit block by default, so parts[1] must decode to 16 bytes
			// or setting IV throws.
			RijndaelManaged rmkey = new RijndaelManaged();
			rmkey.IV = Convert.FromBase64String(parts[1]);
			rmkey.Key = Convert.FromBase64String(parts[2]);
			return rmkey;
		}
		
		public static RSACryptoServiceProvider DecodeKeyRsa(string key)
		{
			string[] parts = key.Split(Separator);
			if (parts[0] != "rsa")
				throw new NotSupportedException(parts[0]);

			// parts[1] is Base64 and holds no '_', so the whole XML payload arrives intact.
			return StringToRsaKey(parts[1]);
		}
		
		/// <summary>
		/// Null cipher text passes through as null, mirroring Encrypt. The key object's own IV is
		/// used. Output bytes are read as UTF-16 because the text Encrypt overloads encode with
		/// Encoding.Unicode.
		/// </summary>
		public static string Decrypt(string cipherText, SymmetricAlgorithm key)
		{
			if (cipherText == null)
				return null;
			if (key == null)
				throw new ArgumentNullException("key");

			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateDecryptor(), CryptoStreamMode.Write))
			{
				byte[] data = System.Convert.FromBase64String(cipherText);
				encStream.Write(data, 0, data.Length);
				// FlushFinalBlock processes the last block and strips padding; without it the tail
				// of the plaintext would be missing. A wrong key usually fails here with a
				// CryptographicException.
				encStream.FlushFinalBlock();
				return Encoding.Unicode.GetString(outStream.ToArray());
			}
		}
		
		/// <summary>
		/// Must pair with Encrypt(string, string): both use an IV of zeros whose length matches the
		/// algorithm's block. Decoding failures of the key or the data are rethrown as
		/// InvalidOperationException with their own message; the Encrypt counterpart lets
		/// FormatException escape instead.
		/// </summary>
		public static string Decrypt(string cipherText, string base64EncodedKey)
		{
			if (cipherText == null)
				return null;
			if (base64EncodedKey == null)
				throw new ArgumentNullException("base64EncodedKey");

			Rijndael key = new RijndaelManaged();
			// Reading key.IV only serves to learn the IV length, 16 bytes for the default block;
			// the new array stays zero-filled.
			byte[] iv = new byte[key.IV.Length];
			
			byte[] keyBytes;
			try
			{
				keyBytes = Convert.FromBase64String(base64EncodedKey);
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Key is not Base64-encoded", ex);
			}
			
			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateDecryptor(keyBytes, iv), CryptoStreamMode.Write))
			{
				byte[] data;
				try
				{
					data = Convert.FromBase64String(cipherText);
				}
				catch (Exception ex)
				{
					throw new InvalidOperationException("Data is not Base64-encoded", ex);
				}
				encStream.Write(data, 0, data.Length);
				encStream.FlushFinalBlock();
				return Encoding.Unicode.GetString(outStream.ToArray());
			}
		}
		
		/// <summary>
		/// Builds the same zero-IV key as the string-key Decrypt and hands it to the stream
		/// overload, so the result is raw bytes with no text decoding.
		/// </summary>
		public static MemoryStream DecryptToStream(string cipherText, string base64EncodedKey)
		{
			if (cipherText == null)
				return null;
			if (base64EncodedKey == null)
				throw new ArgumentNullException("base64EncodedKey");
			
			RijndaelManaged key = new RijndaelManaged();
			key.IV = new byte[key.IV.Length];
			key.Key = Convert.FromBase64String(base64EncodedKey);
			
			return DecryptToStream(cipherText, key);
		}
		
		/// <summary>
		/// No null check here, so a null cipherText throws from FromBase64String. The plaintext is
		/// copied into a new MemoryStream positioned at 0, ready to read.
		/// </summary>
		public static MemoryStream DecryptToStream(string cipherText, SymmetricAlgorithm key)
		{
			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateDecryptor(), CryptoStreamMode.Write))
			{
				byte[] data = System.Convert.FromBase64String(cipherText);
				encStream.Write(data, 0, data.Length);
				encStream.FlushFinalBlock();
				outStream.Seek(0, SeekOrigin.Begin);
				return new MemoryStream(outStream.ToArray());
			}
		}
		
		/// <summary>
		/// Text is encoded as UTF-16, two bytes per character: "ab" becomes 4 bytes, padded to one
		/// 16-byte block, giving 24 Base64 characters.
		/// </summary>
		public static string Encrypt(string clearText, SymmetricAlgorithm key)
		{
			if (clearText == null)
				return null;
			if (key == null)
				throw new ArgumentNullException("key");
			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateEncryptor(), CryptoStreamMode.Write))
			{
				byte[] data = Encoding.Unicode.GetBytes(clearText);
				encStream.Write(data, 0, data.Length);
				encStream.FlushFinalBlock();
				return Convert.ToBase64String(outStream.ToArray());
			}
		}
		
		/// <summary>
		/// Uses a zero IV like Decrypt(string, string), which is its only matching decryptor. A
		/// malformed key throws FormatException directly.
		/// </summary>
		public static string Encrypt(string clearText, string base64EncodedKey)
		{
			if (clearText == null)
				return null;
			if (base64EncodedKey == null)
				throw new ArgumentNullException("base64EncodedKey");

			Rijndael key = new RijndaelManaged();
			byte[] iv = new byte[key.IV.Length];
			
			byte[] keyBytes = Convert.FromBase64String(base64EncodedKey);
			
			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateEncryptor(keyBytes, iv), CryptoStreamMode.Write))
			{
				byte[] data = Encoding.Unicode.GetBytes(clearText);
				encStream.Write(data, 0, data.Length);
				encStream.FlushFinalBlock();
				return Convert.ToBase64String(outStream.ToArray());
			}
		}
		
		/// <summary>
		/// Raw bytes are encrypted without a text encoding; DecryptToStream with the same key gives
		/// them back.
		/// </summary>
		public static string Encrypt(byte[] data, string base64EncodedKey)
		{
			if (data == null)
				return null;
			if (base64EncodedKey == null)
				throw new ArgumentNullException("base64EncodedKey");

			Rijndael key = new RijndaelManaged();
			key.IV = new byte[key.IV.Length];
			key.Key = Convert.FromBase64String(base64EncodedKey);
			
			return Encrypt(data, key);
		}
		
		/// <summary>
		/// ToArray in the overload below copies the whole buffer regardless of Position, so a
		/// partly read stream is still encrypted in full.
		/// </summary>
		public static string Encrypt(MemoryStream clearTextStream, string base64EncodedKey)
		{
			if (clearTextStream == null)
				return null;
			if (base64EncodedKey == null)
				throw new ArgumentNullException("base64EncodedKey");

			Rijndael key = new RijndaelManaged();
			key.IV = new byte[key.IV.Length];
			key.Key = Convert.FromBase64String(base64EncodedKey);
			
			return Encrypt(clearTextStream, key);
		}
		
		/// <summary>
		/// No null checks: a null key or data throws rather than returning null as the string
		/// overloads do.
		/// </summary>
		public static string Encrypt(byte[] data, SymmetricAlgorithm key)
		{
			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateEncryptor(), CryptoStreamMode.Write))
			{
				encStream.Write(data, 0, data.Length);
				encStream.FlushFinalBlock();
				return Convert.ToBase64String(outStream.ToArray());
			}
		}
		
		public static string Encrypt(MemoryStream clearTextStream, SymmetricAlgorithm key)
		{
			MemoryStream outStream = new MemoryStream();
			using (CryptoStream encStream = new CryptoStream(outStream, key.CreateEncryptor(), CryptoStreamMode.Write))
			{
				byte[] data = clearTextStream.ToArray();
				encStream.Write(data, 0, data.Length);
				encStream.FlushFinalBlock();
				return Convert.ToBase64String(outStream.ToArray());
			}
		}

		/// <summary>
		/// 39 characters, 17 lowercase, 17 uppercase and 5 digits; the set gives IsValidRandomId
		/// constant-time lookups over the same alphabet.
		/// </summary>
		public static readonly char[] IdCharacters = "bcdfghjkmpqrtvwxyBCDFGHJKMPQRTVWXY46789".ToCharArray();
		public static readonly HashSet<char> IdCharactersSet = new HashSet<char>(IdCharacters);

		/// <summary>
		/// SHA-1 over ASCII bytes, so any non-ASCII character is encoded as '?' and distinct
		/// strings can hash alike. Base64 of the 20-byte hash is 28 characters with one '='.
		/// Removing '=', '+' and '/' leaves 27 or fewer, prefixed with "v".
		/// </summary>
		public static string HashVersionUnsafe(string s)
		{
			SHA1Managed sha1 = new SHA1Managed();
			Byte[] hash = sha1.ComputeHash(System.Text.Encoding.ASCII.GetBytes(s));
			return "v" + Convert.ToBase64String(hash).Replace("=", "").Replace("+", "").Replace("/", "");
		}

		/// <summary>
		/// Hashes the UTF-16 bytes, so the result differs from HashVersionUnsafe for the same
		/// input.
		/// </summary>
		public static string Hash(string s)
		{
			SHA1Managed sha1 = new SHA1Managed();
			Byte[] hash = sha1.ComputeHash(Encoding.Unicode.GetBytes(s));
			return Convert.ToBase64String(hash);
		}

		/// <summary>
		/// UTF-16 input, 32-byte digest, 44 Base64 characters; the byte[] overload hashes bytes as
		/// given, so UTF-8 bytes of the same text give a different result.
		/// </summary>
		public static string HashSha256(string data)
		{
			SHA256Managed sha256 = new SHA256Managed();
			Byte[] hash = sha256.ComputeHash(Encoding.Unicode.GetBytes(data));
			return Convert.ToBase64String(hash);
		}

		public static string HashSha256(byte[] data)
		{
			SHA256Managed sha256 = new SHA256Managed();
			Byte[] hash = sha256.ComputeHash(data);
			return Convert.ToBase64String(hash);
		}

		/// <summary>
		/// Same digest as HashSha256 but rendered through the ToBase16String extension instead of
		/// Base64.
		/// </summary>
		public static string HashSha256Base16(byte[] data)
		{
			SHA256Managed sha256 = new SHA256Managed();
			Byte[] hash = sha256.ComputeHash(data);
			return hash.ToBase16String();
		}

		public static string HashSha256Base16(string data)
		{
			SHA256Managed sha256 = new SHA256Managed();
			Byte[] hash = sha256.ComputeHash(Encoding.Unicode.GetBytes(data));
			return hash.ToBase16String();
		}

		/// <summary>
		/// A 64-byte digest, giving 88 Base64 characters.
		/// </summary>
		public static string HashSha512(string s)
		{
			SHA512Managed sha512 = new SHA512Managed();
			Byte[] hash = sha512.ComputeHash(Encoding.Unicode.GetBytes(s));
			return Convert.ToBase64String(hash);
		}

		/// <summary>
		/// Each round hashes the previous result and prefixes the round index: round 0 gives
		/// "0"+H(s), round 1 gives "1"+H("0"+H(s)). Zero or negative rounds return s unchanged.
		/// </summary>
		public static string HashSha512(string s, int rounds)
		{
			for (int i = 0; i < rounds; i++)
				s = i.ToString() + Cryptography.HashSha512(s);
			return s;
		}

		/// <summary>
		/// Two random nonzero bytes are summed per character (2 to 510), then reduced modulo 39.
		/// For example, bytes 200 and 100 sum to 300, 300 % 39 = 27, which selects 'Q'. A length of
		/// 0 returns an empty string.
		/// </summary>
		public static string GenerateRandomId(int length = 24)
		{
			byte[] randomBytes = new byte[length * 2];
			char[] chars = new char[length];

			System.Security.Cryptography.RandomNumberGenerator.Create().GetNonZeroBytes(randomBytes);
			for (int i = 0; i < length; i++)
				chars[i] = IdCharacters[(randomBytes[i*2] + randomBytes[i*2 + 1]) % IdCharacters.Length];

			return new string(chars);
		}

		/// <summary>
		/// Only the characters are checked, not the length, so a one-character ID from the alphabet
		/// passes; null, empty or whitespace returns false.
		/// </summary>
		public static bool IsValidRandomId(string id)
		{
			if (string.IsNullOrWhiteSpace(id))
				return false;
			foreach (char c in id)
			{
				if (!IdCharactersSet.Contains(c))
					return false;
			}
			return true;
		}

		/// <summary>
		/// The byte count is the requested length times 1.1, truncated: 30 gives 33 bytes and 44
		/// Base64 characters. The last two characters are dropped and '+' and '/' are removed, so
		/// the length varies and is at most 42 here.
		/// </summary>
		public static string GenerateRandomText(int approximateByteLength)
		{
			byte[] randomBytes = new byte[(int)(approximateByteLength * 1.1)];
			System.Security.Cryptography.RandomNumberGenerator.Create().GetNonZeroBytes(randomBytes);

			string base64 = Convert.ToBase64String(randomBytes);
			return base64.Substring(0, base64.Length - 2).Replace("+", "").Replace("/", "");
		}

		/// <summary>
		/// Each digit is the sum of two nonzero random bytes modulo 10. A space goes before every
		/// spaceInterval-th digit: length 6 with interval 3 gives "ddd ddd", 7 characters. An
		/// interval of 0 or less adds no spaces.
		/// </summary>
		public static string GenerateNumberCode(int length, int spaceInterval)
		{
			byte[] randomBytes = new byte[length * 2];
			System.Security.Cryptography.RandomNumberGenerator.Create().GetNonZeroBytes(randomBytes);

			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < length; i++)
			{
				if (i > 0 && spaceInterval > 0 && (i % spaceInterval) == 0)
					builder.Append(' ');
				int value = ((int)randomBytes[i * 2] + (int)randomBytes[i * 2 + 1]) % 10;
				builder.Append(value.ToString());
			}
			return builder.ToString();
		}

		/// <summary>
		/// Nine nonzero bytes are summed (9 to 2295) and reduced modulo 36 to index digits then
		/// uppercase letters. Length 8 with interval 4 gives "XXXX-XXXX".
		/// </summary>
		public static string GenerateRecoveryKey(int length, int dividerInterval)
		{
			byte[] randomBytes = new byte[length * 9];
			System.Security.Cryptography.RandomNumberGenerator.Create().GetNonZeroBytes(randomBytes);

			StringBuilder builder = new StringBuilder();
			for (int i = 0; i < length; i++)
			{
				if (i > 0 && dividerInterval > 0 && (i % dividerInterval) == 0)
					builder.Append('-');
				int value = ((int)randomBytes[i * 9] + (int)randomBytes[i * 9 + 1] + (int)randomBytes[i * 9 + 2] + (int)randomBytes[i * 9 + 3] + (int)randomBytes[i * 9 + 4] + (int)randomBytes[i * 9 + 5] + (int)randomBytes[i * 9 + 6] + (int)randomBytes[i * 9 + 7] + (int)randomBytes[i * 9 + 8]) % (10 + 26);
				builder.Append("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Substring(value, 1));
			}
			return builder.ToString();
		}

		/// <summary>
		/// Delegates to ASP.NET Membership, which throws ArgumentException for lengths outside 1 to
		/// 128 or more required symbols than the length.
		/// </summary>
		public static string GeneratePassword(int length, int numberOfNonAlphanumericCharacters)
		{
			return Membership.GeneratePassword(length, numberOfNonAlphanumericCharacters);
		}

		/// <summary>
		/// Layout: [IV length][key length][IV bytes][key bytes]. A 16-byte IV and a 32-byte key
		/// give 50 bytes starting 16, 32. Each length has a single byte, so this relies on both
		/// staying below 256.
		/// </summary>
		public static byte[] RijndaelKeyToBytes(RijndaelManaged exchangeKey)
		{
			int dataLength = exchangeKey.IV.Length + exchangeKey.Key.Length + 2;
			byte[] buffer = new byte[dataLength];

			// IV length
			buffer[0] = (byte)exchangeKey.IV.Length;
			// Key length
			buffer[1] = (byte)exchangeKey.Key.Length;

			Buffer.BlockCopy(exchangeKey.IV, 0, buffer, 2, exchangeKey.IV.Length);
			Buffer.BlockCopy(exchangeKey.Key, 0, buffer, 2 + exchangeKey.IV.Length, exchangeKey.Key.Length);
			return buffer;
		}

		/// <summary>
		/// Reverses RijndaelKeyToBytes by reading the two length bytes first; an array shorter than
		/// those lengths claim makes BlockCopy throw.
		/// </summary>
		public static RijndaelManaged BytesToRijndaelKey(byte[] bytes)
		{
			byte[] iv = new byte[(int)bytes[0]];
			byte[] key = new byte[(int)bytes[1]];
			Buffer.BlockCopy(bytes, 2, iv, 0, iv.Length);
			Buffer.BlockCopy(bytes, 2 + iv.Length, key, 0, key.Length);

			RijndaelManaged rijndaelKey = new RijndaelManaged();
			rijndaelKey.Key = key;
			rijndaelKey.IV = iv;
			return rijndaelKey;
		}

		/// <summary>
		/// The private parameters are excluded whatever key is passed; the XML is UTF-8 encoded,
		/// then Base64, so it carries no '_' or ':'.
		/// </summary>
		public static string RsaKeyToString(RSACryptoServiceProvider publickey)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(publickey.ToXmlString(false)));
		}

		/// <summary>
		/// FromXmlString replaces the provider's parameters with the decoded ones; PersistKeyInCsp
		/// false keeps them out of a stored container.
		/// </summary>
		public static RSACryptoServiceProvider StringToRsaKey(string data)
		{
			RSACryptoServiceProvider dotNetPublicKey = new RSACryptoServiceProvider() { PersistKeyInCsp = false };
			dotNetPublicKey.FromXmlString(Encoding.UTF8.GetString(Convert.FromBase64String(data)));
			return dotNetPublicKey;
		}

		public static string EncryptWithPassword(string clearText, string password)
		{
			byte[] clearTextBytes = Encoding.Unicode.GetBytes(clearText);
			return Convert.ToBase64String(EncryptBytesWithPassword(clearTextBytes, password));
		}

		/// <summary>
		/// Key and IV come from one PasswordDeriveBytes in order: first 32 bytes for the key, since
		/// KeySize is set first, then 16 for the IV. The decrypt side must draw in the same order
		/// with the same salt text, so the same password always yields the same key and IV.
		/// </summary>
		public static byte[] EncryptBytesWithPassword(byte[] buffer, string password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, Encoding.UTF8.GetBytes("PASSWORD-SALT-PLACEHOLDER"));

			Rijndael rijndael = System.Security.Cryptography.Rijndael.Create();
			rijndael.KeySize = 256;
			MemoryStream ms = new MemoryStream();
			using (CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(pdb.GetBytes(rijndael.Key.Length), pdb.GetBytes(rijndael.IV.Length)), CryptoStreamMode.Write))
			{
				cs.Write(buffer, 0, buffer.Length);
				cs.FlushFinalBlock();

				return ms.ToArray();
			}
		}

		public static string DecryptWithPassword(string cipherText, string password)
		{
			byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
			return Encoding.Unicode.GetString(DecryptBytesWithPassword(cipherTextBytes, password));
		}

		/// <summary>
		/// Mirrors the derivation above; a wrong password usually surfaces as a padding
		/// CryptographicException from FlushFinalBlock.
		/// </summary>
		public static byte[] DecryptBytesWithPassword(byte[] buffer, string password)
		{
			PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, Encoding.UTF8.GetBytes("PASSWORD-SALT-PLACEHOLDER"));

			Rijndael rijndael = System.Security.Cryptography.Rijndael.Create();
			rijndael.KeySize = 256;
			MemoryStream ms = new MemoryStream();
			using (CryptoStream cs = new CryptoStream(ms, rijndael.CreateDecryptor(pdb.GetBytes(rijndael.Key.Length), pdb.GetBytes(rijndael.IV.Length)), CryptoStreamMode.Write))
			{
				cs.Write(buffer, 0, buffer.Length);
				cs.FlushFinalBlock();
				ms.Seek(0, SeekOrigin.Begin);

				return ms.ToArray();
			}
		}

		/// <summary>
		/// RSA-OAEP wraps only the key bytes, not the IV, so the receiver must already know the IV;
		/// DecryptKey assumes zeros. A publicKey that is not an RSACryptoServiceProvider throws
		/// InvalidCastException. With a 2048-bit key the wrapped key is 256 bytes, 344 Base64
		/// characters.
		/// </summary>
		public static string EncryptKey(RijndaelManaged protectionKey, System.Security.Cryptography.AsymmetricAlgorithm publicKey)
		{
			if (protectionKey == null)
				throw new ArgumentNullException("protectionKey");
			if (publicKey == null)
				throw new ArgumentNullException("publicKey");

			RSACryptoServiceProvider rsaKey = (RSACryptoServiceProvider)publicKey;
			byte[] encryptedKey = rsaKey.Encrypt(protectionKey.Key, true);
			return "rsa-oaep-aes" + ':' + Convert.ToBase64String(encryptedKey);
		}

		/// <summary>
		/// Parts past the second are ignored, so the three-part output of the hybrid Encrypt also
		/// yields its key here. Base64 or RSA failures collapse into one CryptographicException and
		/// the inner exception is not kept.
		/// </summary>
		public static RijndaelManaged DecryptKey(string encryptedProtectionKey, System.Security.Cryptography.AsymmetricAlgorithm privateKey)
		{
			if (encryptedProtectionKey == null)
				throw new ArgumentNullException("encryptedProtectionKey");
			if (privateKey == null)
				throw new ArgumentNullException("privateKey");

			var parts = encryptedProtectionKey.Split(':');
			if (parts.Length < 2)
				throw new CryptographicException("The encryptedText contains invalid data.");

			string algorithm = parts[0];
			if (algorithm == "rsa-oaep-aes")
			{
				RSACryptoServiceProvider rsaKey = (RSACryptoServiceProvider)privateKey;

				RijndaelManaged protectionKey;
				try
				{
					byte[] encryptedProtectionKeyBytes = Convert.FromBase64String(parts[1]);
					byte[] protectionKeyBytes = rsaKey.Decrypt(encryptedProtectionKeyBytes, true);
					protectionKey = new RijndaelManaged();
					protectionKey.Key = protectionKeyBytes;
					protectionKey.IV = new byte[protectionKey.IV.Length];
				}
				catch
				{
					throw new System.Security.Cryptography.CryptographicException("Unable to decrypt the protection key. The provided private key is incorrect.");
				}

				return protectionKey;
			}
			else
			{
				throw new NotSupportedException(algorithm);
			}
		}

		/// <summary>
		/// A fresh RijndaelManaged supplies a random key at its default 256 bits, with the IV set
		/// to zeros. The key is wrapped by RSA-OAEP and the text is encrypted with it, giving
		/// "rsa-oaep-aes:&lt;wrapped key&gt;:&lt;cipher text&gt;". Base64 holds no ':', so the
		/// three parts split cleanly.
		/// </summary>
		public static string Encrypt(string plainText, System.Security.Cryptography.AsymmetricAlgorithm publicKey)
		{
			if (plainText == null)
				throw new ArgumentNullException("plainText");
			if (publicKey == null)
				throw new ArgumentNullException("publicKey");

			RSACryptoServiceProvider rsaKey = (RSACryptoServiceProvider)publicKey;

			RijndaelManaged protectionKey = new RijndaelManaged();
			protectionKey.IV = new byte[protectionKey.IV.Length];
			byte[] encryptedProtectionKey = rsaKey.Encrypt(protectionKey.Key, true);
			return "rsa-oaep-aes" + ':' + Convert.ToBase64String(encryptedProtectionKey) + ':' + Encrypt(plainText, protectionKey);
		}

		/// <summary>
		/// The RSA cast runs before the three-part check, so a wrong provider type throws
		/// InvalidCastException first. Only key recovery errors are rewrapped; padding or Base64
		/// errors from parts[2] propagate unchanged from Decrypt(string, SymmetricAlgorithm).
		/// </summary>
		public static string Decrypt(string encryptedText, System.Security.Cryptography.AsymmetricAlgorithm privateKey)
		{
			if (encryptedText == null)
				throw new ArgumentNullException("encryptedText");
			if (privateKey == null)
				throw new ArgumentNullException("privateKey");

			var parts = encryptedText.Split(':');
			if (parts.Length < 2)
				throw new CryptographicException("The encryptedText contains invalid data.");

			string algorithm = parts[0];
			if (algorithm == "rsa-oaep-aes")
			{
				RSACryptoServiceProvider rsaKey = (RSACryptoServiceProvider)privateKey;
				if (parts.Length < 3)
					throw new CryptographicException("The encryptedText contains invalid data.");

				RijndaelManaged protectionKey;
				try
				{
					byte[] encryptedProtectionKey = Convert.FromBase64String(parts[1]);
					byte[] protectionKeyBytes = rsaKey.Decrypt(encryptedProtectionKey, true);
					protectionKey = new RijndaelManaged();
					protectionKey.Key = protectionKeyBytes;
					protectionKey.IV = new byte[protectionKey.IV.Length];
				}
				catch
				{
					throw new System.Security.Cryptography.CryptographicException("Unable to decrypt the protection key. The provided private key is incorrect.");
				}

				return Decrypt(parts[2], protectionKey);
			}
			else
			{
				throw new NotSupportedException(algorithm);
			}
		}

		/// <summary>
		/// Passing requires a private key readable as RSA; the cast itself is the check and its
		/// result is not used. ThreadAbortException is rethrown as-is so it is not wrapped; any
		/// other failure becomes an InvalidOperationException naming the certificate's friendly
		/// name.
		/// </summary>
		public static void CheckServiceCertificate(X509Certificate2 cert)
		{
			if (cert == null)
				throw new ArgumentNullException("cert");

			try
			{
				if (!cert.HasPrivateKey)
					throw new InvalidOperationException("cert.HasPrivateKey is false");
				var key = (RSA)cert.PrivateKey;
			}
			catch (System.Threading.ThreadAbortException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(string.Format("Certificate '{0}' failed certificate and key check.", cert.FriendlyName), ex);
			}
		}
	}
}
