/*
 * Lists root authority certificates and trusted publisher certificates, and answers whether a
 * given key matches one of them by comparing it with each certificate's Data.Key. Certificate
 * verification asks IsTrustedRootAuthority to accept the root of a chain.
 * VerifySoftwareInstallTrustChain separately requires a certificate within the first three links
 * of a chain to be a trusted publisher. The policy can be saved to and read from XML, and a
 * built-in copy is loaded from an embedded resource.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace Talranor.Hosting.Deployment
{
	[XmlRoot(Namespace = "http://schemas.talranor.se/x1/hosting/deployment/ws/1")]
	public class SoftwarePublisherTrustPolicy
	{
		private static Talranor.Data.XmlSerializationHelper<SoftwarePublisherTrustPolicy> serializer = new Talranor.Data.XmlSerializationHelper<SoftwarePublisherTrustPolicy>();
		public SoftwarePublisherTrustPolicy() {}
		public SoftwarePublisherTrustPolicy(SoftwarePublisherCertificate[] rootAuthorities)
		{
			this.rootAuthorities = rootAuthorities;
		}

		private SoftwarePublisherCertificate[] rootAuthorities;
		[XmlArray]
		public SoftwarePublisherCertificate[] RootAuthorities
		{
			get
			{
				return rootAuthorities;
			}
			set
			{
				rootAuthorities = value;
			}
		}

		private SoftwarePublisherCertificate[] trustedSoftwarePublishers;
		[XmlArray]
		public SoftwarePublisherCertificate[] TrustedSoftwarePublishers
		{
			get
			{
				return trustedSoftwarePublishers;
			}
			set
			{
				trustedSoftwarePublishers = value;
			}
		}

		public bool IsTrustedRootAuthority(SoftwarePublisherKeyInfo key)
		{
			if(key == null)
			{
				throw new ArgumentNullException("key");
			}
			for(int i = 0; i < rootAuthorities.Length; i++)
			{
				if(SoftwarePublisherCertificate.KeyEquals(key, rootAuthorities[i].Data.Key))
				{
					return true;
				}
			}
			return false;
		}

		public bool IsTrustedSoftwarePublisher(SoftwarePublisherKeyInfo key)
		{
			if(key == null)
			{
				throw new ArgumentNullException("key");
			}
			// A missing trusted-publisher list means no publisher is trusted, rather than an
			// error.
			if(trustedSoftwarePublishers != null)
			{
				for(int i = 0; i < trustedSoftwarePublishers.Length; i++)
				{
					if(SoftwarePublisherCertificate.KeyEquals(key, trustedSoftwarePublishers[i].Data.Key))
					{
						return true;
					}
				}
			}
			return false;
		}

		public byte[] Serialize()
		{
			return serializer.Serialize(this, false);
		}

		public void Write(string path)
		{
			serializer.Write(this, path, false);
		}

		public static SoftwarePublisherTrustPolicy Read(string path)
		{
			return serializer.Read(path);
		}

		/// <summary>
		/// Checks only whether a key in the chain is on the trusted-publisher list; no dates or
		/// signatures are checked here. Example: the leaf is untrusted and its issuer is trusted,
		/// so the method returns on the second pass. If the chain ends, or three links pass without
		/// a match, it throws.
		/// </summary>
		public void VerifySoftwareInstallTrustChain(SoftwarePublisherCertificate verifiedCertificate)
		{
			const int MaxPublisherTrustChainLength = 3;
			SoftwarePublisherInfo current = verifiedCertificate.Data;
			for(int i = 0; i < MaxPublisherTrustChainLength; i++)
			{
				if(IsTrustedSoftwarePublisher(current.Key))
				{
					return;
				}
				current = current.Issuer?.Data;
				if(current == null)
				{
					break ;
				}
			}
			throw new InvalidOperationException("Software publisher has not been authorized to install packages.");
		}

		static SoftwarePublisherTrustPolicy builtInCache = null;

		/// <summary>
		/// Hämtar den inbyggde trusttpolicyn
		/// </summary>
		public static SoftwarePublisherTrustPolicy GetBuiltIn()
		{
			// Loaded from the assembly resource on the first call; later calls return the same
			// cached instance.
			if(builtInCache == null)
			{
				using(Stream s = typeof(SoftwarePublisherTrustPolicy).Assembly.GetManifestResourceStream("Miroto.Hosting.Deployment.Software.trustPolicy.xml")) {
					if(s == null)
					{
						throw new InvalidOperationException("Miroto.Hosting.Deployment.Software.trustPolicy.xml is missing");
					}
					builtInCache = SoftwarePublisherTrustPolicy.serializer.Read(s);
				}
			}
			return builtInCache;
		}
	}
}
