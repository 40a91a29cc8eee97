/*
 * Carries a signature as a type tag and the raw signature bytes, both written as XML attributes.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Talranor.Hosting.Deployment
{
	public class SoftwarePublisherSignature
	{
		public SoftwarePublisherSignature() {}
		public SoftwarePublisherSignature(string signatureType, byte[] signatureData)
		{
			this.signatureType = signatureType;
			this.signatureData = signatureData;
		}
		
		private string signatureType;
		[XmlAttribute]
		public string SignatureType
		{
			get
			{
				return signatureType;
			}
			set
			{
				signatureType = value;
			}
		}
		
		/// <summary>
		/// The only type tag that SoftwarePublisherInfo.VerifyCertificate accepts; any other tag
		/// throws NotSupportedException.
		/// </summary>
		public const string RsaSha1Pkcs1 = "rsa-sha1-pkcs1";

		private byte[] signatureData;
		/// <summary>
		/// XmlSerializer writes a byte array attribute as base64 text.
		/// </summary>
		[XmlAttribute]
		public byte[] SignatureData
		{
			get
			{
				return signatureData;
			}
			set
			{
				signatureData = value;
			}
		}
	}
}
