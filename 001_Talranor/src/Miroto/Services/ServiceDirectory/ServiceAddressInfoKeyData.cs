using System.Runtime.Serialization;

namespace Miroto.Services.ServiceDirectory
{
	/// <summary>
	/// One more key of a service address, as it travels with the address: its id and certificate.
	/// </summary>
	[DataContract(Namespace = "http://schemas.talranor.se/x1/directory/ws/1")]
	public class ServiceAddressInfoKeyData
	{
		[DataMember]
		public string KeyId { get; set; }

		[DataMember]
		public byte[] CertificateData { get; set; }
	}
}
