using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Miroto.Common.Security.Keys
{

	/// <summary>
	/// Convert a signing key to a serializable form
	/// <para>Supports <see cref="RSA"/> and <see cref="ECDsa"/> keys</para>
	/// </summary>
	public class SecurityKeyData
	{
		/// <summary>
		/// Converts a certificate with RSA or EC key into a JSON Web Key (RFC 7517)
		/// which can then be serialized to JSON string:
		/// JSON.stringify(keyData)
		/// </summary>
		public static SecurityKeyData Create(X509Certificate2 cert, string kid)
		{
			// The fallback kid is the SHA-1 of the raw certificate in base64url, which differs
			// from the "tp:" hex thumbprint KeyConverter uses, so leaving kid null gives different
			// ids in the two places.
			string certThumbprint = GetCertificateThumbprint(cert);
			// RSA is tried first; EC is checked only when the certificate holds no RSA key.
			RSA publicRsaKey = cert.GetRSAPublicKey();
			if (publicRsaKey != null)
			{
				//RSA public key
				RSAParameters rsaParameters = publicRsaKey.ExportParameters(false);

				return new SecurityKeyData
				{
					Kty = "RSA",
					Kid = kid ?? certThumbprint,
					Use = "sig",
					N = ToBase64String(rsaParameters.Modulus),
					E = ToBase64String(rsaParameters.Exponent),
				};
			}
			var ecDsa = cert.GetECDsaPublicKey();
			if (ecDsa != null)
			{
				//EC public key
				ECParameters ecdsaParameters = ecDsa.ExportParameters(false);
				return new SecurityKeyData
				{
					Kty = "EC",
					Kid = kid ?? certThumbprint,
					Use = "sig",
					Crv = GetCurveName(ecdsaParameters),
					X = ToBase64String(ecdsaParameters.Q.X),
					Y = ToBase64String(ecdsaParameters.Q.Y),
				};
			}

			// Only RSA and EC public keys can be turned into a JSON Web Key; any other algorithm
			// throws.
			throw new InvalidOperationException("Unsupported key type, key id: " + kid + ", subject: " + cert.GetNameInfo(X509NameType.SimpleName, false)
				+ ", private key type: " + cert.GetKeyAlgorithm());
		}

		/// <summary>
		/// Get the curve name of the given key
		/// </summary>
		private static string GetCurveName(ECParameters publicKey)
		{
			// Curves are matched by their friendly OID name; an unnamed or other curve throws
			// instead of producing an unknown crv value.
			if (publicKey.Curve.Oid.FriendlyName == ECCurve.NamedCurves.nistP256.Oid.FriendlyName)
			{
				return "P-256";
			}
			if (publicKey.Curve.Oid.FriendlyName == ECCurve.NamedCurves.nistP384.Oid.FriendlyName)
			{
				return "P-384";
			}
			if (publicKey.Curve.Oid.FriendlyName == ECCurve.NamedCurves.nistP521.Oid.FriendlyName)
			{
				return "P-521";
			}
			throw new InvalidOperationException("Unsupported curve " + publicKey.Curve.Oid.FriendlyName + " (" + publicKey.Curve.Oid.Value + ")");
		}

		/// <summary>
		/// Get curve with the given name
		/// </summary>
		public static ECCurve GetCurve(string name)
		{
			// Accepts only the crv names written by GetCurveName, so the two stay in step.
			switch (name)
			{
				case "P-256":
					return ECCurve.NamedCurves.nistP256;
				case "P-384":
					return ECCurve.NamedCurves.nistP384;
				case "P-521":
					return ECCurve.NamedCurves.nistP521;
				default:
					throw new InvalidOperationException("Unsupported curve " + name);
			}
		}

		/// <summary>
		/// Get thumbprint of certificate
		/// </summary>
		public static string GetCertificateThumbprint(X509Certificate2 cert)
		{
			using (var sha1 = SHA1.Create())
			{
				return ToBase64String(sha1.ComputeHash(cert.RawData));
			}
		}

		/// <summary>
		/// Convert data to base 64
		/// </summary>
		private static string ToBase64String(byte[] data)
		{
			// This gives unpadded base64url, as JSON Web Keys need; for example bytes that encode
			// to "+/8=" become "-_8".
			return Convert.ToBase64String(data)
				.Replace("=", "")
				.Replace('+', '-')
				.Replace('/', '_');
		}

		/// <summary>
		/// Key use type
		/// </summary>
		public string Use { get; set; }

		/// <summary>
		/// Key id
		/// </summary>
		public string Kid { get; set; }

		/// <summary>
		/// Key type e.g. RSA
		/// </summary>
		public string Kty { get; set; }

		// RSA Public Key

		/// <summary>
		/// N value of RSA key
		/// </summary>
		public string N { get; set; }

		/// <summary>
		/// E value of RSA key
		/// </summary>
		public string E { get; set; }

		// ECDsa (EC) Public Key

		/// <summary>
		/// Curve name of EC key
		/// </summary>
		public string Crv { get; set; }

		/// <summary>
		/// X-Coordinate of EC key
		/// </summary>
		public string X { get; set; }

		/// <summary>
		/// Y-Coordinate of EC key
		/// </summary>
		public string Y { get; set; }
	}

	/// <summary>
	/// A set of security keys for serialization
	/// </summary>
	public class SecurityKeyDataSet
	{
		/// <summary>
		/// Jwt keys e.g. can be serialised using JSON.stringify(keys)
		/// </summary>
		public System.Collections.Generic.IEnumerable<SecurityKeyData> Keys { get; set; }
	}


}
