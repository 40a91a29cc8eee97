/*
 * Pairs a publisher certificate with a signature over arbitrary data. This lets the signer be
 * checked against a trust policy and the data be checked against the signature. The object is
 * stored and read back through an XML serialization helper.
 */
using System.Xml.Serialization;
using System;

namespace Talranor.Hosting.Deployment
{
	[XmlRoot(Namespace = "http://schemas.talranor.se/x1/hosting/deployment/ws/1")]
	public class StandaloneSoftwarePublisherSignature
	{
		private static Talranor.Data.XmlSerializationHelper<StandaloneSoftwarePublisherSignature> serializer = new Talranor.Data.XmlSerializationHelper<StandaloneSoftwarePublisherSignature>();

		public StandaloneSoftwarePublisherSignature() {}
		public StandaloneSoftwarePublisherSignature(SoftwarePublisherCertificate publisher, SoftwarePublisherSignature dataSignature)
		{
			this.publisher = publisher;
			this.dataSignature = dataSignature;
		}
		
		private SoftwarePublisherCertificate publisher;
		public SoftwarePublisherCertificate Publisher
		{
			get
			{
				return publisher;
			}
			set
			{
				publisher = value;
			}
		}
		
		private SoftwarePublisherSignature dataSignature;
		public SoftwarePublisherSignature DataSignature
		{
			get
			{
				return dataSignature;
			}
			set
			{
				dataSignature = value;
			}
		}

		/// <summary>
		/// The certificate is checked first, so a rejected publisher fails before the data is
		/// examined. Either step throws on failure, and nothing is returned.
		/// </summary>
		public void VerifyCertificateAndDataSignature(SoftwarePublisherTrustPolicy trustPolicy, byte[] data)
		{
		    this.VerifyCertificate(trustPolicy);
			this.VerifyDataSignature(data);
		}
		
		public void VerifyDataSignature(byte[] data)
		{
			// Both parts must be present; a missing one throws InvalidOperationException before
			// the certificate is used.
			if(publisher == null)
			{
				throw new InvalidOperationException("Publisher is null.");
			}
			if(dataSignature == null)
			{
				throw new InvalidOperationException("DataSignature is null.");
			}
			publisher.VerifyDataSignature(dataSignature, data);
		}

		public void VerifyCertificate(SoftwarePublisherTrustPolicy trustPolicy)
		{
			if(publisher == null)
			{
				throw new InvalidOperationException("Publisher is null.");
			}
			publisher.VerifyCertificate(trustPolicy);
		}

		public static StandaloneSoftwarePublisherSignature Deserialize(byte[] data)
		{
			return serializer.Deserialize(data);
		}

		internal byte[] Serialize(bool compress)
		{
			return serializer.Serialize(this, compress);
		}
	}
}
