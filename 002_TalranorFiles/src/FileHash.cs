using System;
using System.Security.Cryptography;
using System.IO;

namespace Talranor.Files
{
	/// <summary>
	/// Calculates hash for data in a file.
	/// </summary>
	public sealed class FileHash
	{
		/// <summary>
		/// Prevent construction.
		/// </summary>
		private FileHash() { }

		/// <summary>
		/// Calculates hash for a file.
		/// </summary>
		/// <param name="fileName">File to calculate the hashcode for.</param>
		public static string Hash(string fileName)
		{
			// FileShare.Read lets other readers keep the file open during hashing.
			using(FileStream reader = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				return Hash(reader);
			}
		}

		/// <summary>
		/// Calculates hash for a file.
		/// </summary>
		/// <param name="readStream">The stream to read.</param>
		public static string Hash(Stream readStream)
		{
			// The SHA-1 digest is 20 bytes, which gives a 28-character base64 string.
			using(SHA1Managed sha1 = new SHA1Managed())
			{
				// Calculate the hash code
				byte[] hashCode = sha1.ComputeHash(readStream);
				// Get the hash with base64 encoding
                return Convert.ToBase64String(hashCode);
			}
		}
		/// <summary>
		/// The algorithm used to calculate the hash.
		/// </summary>
		public const string Algorithm = "sha1";
	}
}
