/*
 * Wraps a publisher's public key as a type tag plus raw bytes, so it can be stored in XML and
 * turned back into an RSA object for signature checks.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Talranor.Hosting.Deployment
{
	[XmlRoot(Namespace = "http://schemas.talranor.se/x1/hosting/deployment/ws/1")]
	public class SoftwarePublisherKeyInfo
	{
		public const string RsaXmlPublicKeyType = "rsa-xml-public-1";

		public SoftwarePublisherKeyInfo() {}
		public SoftwarePublisherKeyInfo(RSA key)
		{
			this.keyType = RsaXmlPublicKeyType;
			// Only the public parameters are exported (false), stored as the UTF-8 bytes of the
			// RSA XML key string.
			this.keyData = Encoding.UTF8.GetBytes(key.ToXmlString(false));
		}

		private byte[] keyData;
		[XmlAttribute]
		public string KeyType
		{
			get
			{
				return keyType;
			}
			set
			{
				keyType = value;
			}
		}
		
		private string keyType;
		[XmlAttribute]
		public byte[] KeyData
		{
			get
			{
				return keyData;
			}
			set
			{
				keyData = value;
			}
		}

		internal RSA GetRsaKey()
		{
			// Any key type other than rsa-xml-public-1 is rejected before the bytes are parsed.
			if(keyType != RsaXmlPublicKeyType)
			{
				throw new NotSupportedException("KeyType: " + keyType);
			}
			RSA rsa = RSA.Create();
			rsa.FromXmlString(Encoding.UTF8.GetString(keyData, 0, keyData.Length));
			return rsa;
		}
	}
}
