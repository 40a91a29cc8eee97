using System.Security.Cryptography.X509Certificates;

namespace Miroto.Services.ServiceDirectory
{
	/// <summary>
	/// A key of a service address, with its certificate parsed once from the key data.
	/// </summary>
	public class ServiceAddressKey
	{
		private readonly ServiceAddressInfoKeyData keyData;
		private X509Certificate2 certificate;

		public ServiceAddressKey(ServiceAddressInfoKeyData keyData)
		{
			this.keyData = keyData;
		}

		/// <summary>
		/// Null when the key carries no certificate.
		/// </summary>
		public X509Certificate2 GetCertificate()
		{
			if (certificate == null && keyData.CertificateData != null)
			{
				certificate = new X509Certificate2(keyData.CertificateData);
			}
			return certificate;
		}
	}
}
