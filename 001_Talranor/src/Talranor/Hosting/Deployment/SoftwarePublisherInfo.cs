/*
 * Holds the signed body of a software publisher certificate (issuer, type, name, company, public
 * key, validity window and service URI) and verifies it. SignCertificate and VerifyCertificate
 * both hash the canonical XML form that GetSha1Hash produces, so a signature made by one is
 * checked by the other over the same bytes. Verification first checks its arguments, the chain
 * depth and the validity window. It then picks the signer key: the certificate's own key when
 * there is no issuer, which the trust policy must list as a root, or otherwise the issuer's key.
 * Finally it passes the issuer on for its own check.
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
	public class SoftwarePublisherInfo
	{
		/// <summary>
		/// Per-instance serializer used only by GetSha1Hash; XmlSerializer writes only public
		/// members, so this private field is not itself part of the XML.
		/// </summary>
		private XmlSerializer serializer = new XmlSerializer(typeof(SoftwarePublisherInfo));
		public SoftwarePublisherInfo() {}
		public SoftwarePublisherInfo(SoftwarePublisherCertificate issuer, SoftwarePublisherCertificateType type, string name, string companyName, SoftwarePublisherKeyInfo key, DateTime issued, DateTime expires, string apiServiceUri)
		{
			this.issuer = issuer;
			this.type = type;
			this.name = name;
			this.companyName = companyName;
			this.key = key;
			this.issued = issued;
			this.expires = expires;
			this.apiServiceUri = apiServiceUri;
		}
		
		private string name;
		[XmlElement]
		public SoftwarePublisherCertificate Issuer
		{
			get
			{
				return issuer;
			}
			set
			{
				issuer = value;
			}
		}
		
		private SoftwarePublisherCertificateType type;
		[XmlAttribute]
		public SoftwarePublisherCertificateType Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
		

		[XmlAttribute]
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}
		
		private string companyName;
		[XmlAttribute]
		public string CompanyName
		{
			get
			{
				return companyName;
			}
			set
			{
				companyName = value;
			}
		}
		
		private SoftwarePublisherKeyInfo key;
		[XmlElement]
		public SoftwarePublisherKeyInfo Key
		{
			get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}
		
		private SoftwarePublisherCertificate issuer;

		private DateTime issued;
		[XmlAttribute]
		public DateTime Issued
		{
			get
			{
				return issued;
			}
			set
			{
				issued = value;
			}
		}

		private DateTime expires;
		[XmlAttribute]
		public DateTime Expires
		{
			get
			{
				return expires;
			}
			set
			{
				expires = value;
			}
		}

		private string apiServiceUri;
		[XmlAttribute]
		public string ApiServiceUri
		{
			get
			{
				return apiServiceUri;
			}
			set
			{
				apiServiceUri = value;
			}
		}

		/// <summary>
		/// Signs the SHA-1 hash of this object's XML form, so changing any serialized property
		/// after signing makes verification fail.
		/// </summary>
		public SoftwarePublisherSignature SignCertificate(RSA privateKey)
		{
			return SoftwarePublisherCertificate.SignRsaSha1(privateKey, GetSha1Hash());
		}

		internal void VerifyCertificate(SoftwarePublisherTrustPolicy trustPolicy, SoftwarePublisherSignature signature, int depth)
		{
			if(trustPolicy == null)
			{
				throw new ArgumentNullException("trustPolicy.");
			}

			if(signature == null)
			{
				throw new ArgumentNullException("signature.");
			}

			if(key == null)
			{
				throw new InvalidOperationException("Key is null.");
			}

			// Example: a call with depth 4 throws here, before any date, trust or signature check.
			if(depth > 3)
			{
				throw new InvalidOperationException("Software publisher certificate chain is too long.");
			}

			// Both bounds are compared with UTC now, so a certificate passes only while issued <=
			// now <= expires.
			if(DateTime.UtcNow < issued)
			{
				throw new InvalidOperationException("Software publisher certificate is not yet valid.");
			}

			if(DateTime.UtcNow > expires)
			{
				throw new InvalidOperationException("Software publisher certificate has expired.");
			}

			SoftwarePublisherKeyInfo signerKey;
			if(issuer == null)
			{
				// Root authority.
				if(!(trustPolicy.IsTrustedRootAuthority(key)))
				{
					throw new InvalidOperationException("Root publisher " + name + " (key: '" + Convert.ToBase64String(key.KeyData) + "') is not trusted.");
				}
				// A root certificate is self-signed, so its own key must verify its signature.
				signerKey = key;
			}
			else
			{
				// Not root authority.
				if(issuer.Data == null)
				{
					throw new InvalidOperationException("Issuer.Publisher is null.");
				}
				if(issuer.Data.Key == null)
				{
					throw new InvalidOperationException("Issuer.Publisher.Key is null.");
				}
				// Only issuers whose type is not Developer may sign other certificates.
				if(issuer.Data.Type == SoftwarePublisherCertificateType.Developer)
				{
					throw new InvalidOperationException("Issuer " + issuer.Data.Name + " is not allowed to issue certificates.");
				}
				signerKey = issuer.Data.key;
			}

			// Verify signature of this certificate.
			string signatureType = signature.SignatureType;
			// Only the RSA/SHA-1 PKCS#1 type is accepted; any other type string throws
			// NotSupportedException.
			switch (signatureType)
			{
			case SoftwarePublisherSignature.RsaSha1Pkcs1:
				SoftwarePublisherCertificate.VerifyRsaSha1(signature, GetSha1Hash(), signerKey);
				break ;
			default:
				throw new NotSupportedException("SignatureType: " + signature.SignatureType);
			}

			// If this certificate was signed by an issuer, verify that certificate too.
			if(issuer != null)
			{
				// The issuer is checked after this certificate's own signature, and depth is
				// raised by one for that check.
				issuer.VerifyCertificate(trustPolicy, depth + 1);
			}
		}
		
		internal byte[] GetSha1Hash()
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.CheckCharacters = true;
			settings.ConformanceLevel = ConformanceLevel.Document;
			settings.Encoding = Encoding.UTF8;
			settings.Indent = false;
			settings.NewLineHandling = NewLineHandling.Entitize;
			
			byte[] canonicalizedData;
			using(System.IO.MemoryStream memory = new System.IO.MemoryStream())
			{
				using(XmlWriter w = XmlWriter.Create(memory, settings))
				{
					serializer.Serialize(w, this);
					w.Close();
				}
				canonicalizedData = memory.ToArray();
			}

			string xml = Encoding.UTF8.GetString(canonicalizedData);
			// Swaps the order of the two schema namespace declarations in the serialized text so
			// that xsi comes before xsd. The hash is taken over the swapped text, so signer and
			// verifier get the same bytes only if both run this exact step.
			xml = xml.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");

			canonicalizedData = Encoding.UTF8.GetBytes(xml);
			
			SHA1 sha1 = SHA1.Create();
			byte[] hash = sha1.ComputeHash(canonicalizedData);
			return hash;
		}
	}
}
