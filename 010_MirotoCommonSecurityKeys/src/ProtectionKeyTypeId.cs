/*
 * Kinds of protection key: three certificate-based types, plain RSA and AES-256, with explicit
 * numbers.
 */
namespace Miroto.Common.Security.Keys
{
	public enum ProtectionKeyTypeId
	{
		CertRsaSha256Pkcs1 = 12,
		CertEcNist384 = 14,
		CertEcNist256 = 15,

		Rsa = 23,

		Aes256 = 53
	}
}
