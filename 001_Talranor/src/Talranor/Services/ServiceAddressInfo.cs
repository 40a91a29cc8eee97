/*
 * Holds the serializable description of a service endpoint and derives from it the objects needed
 * to call it. The raw data is the address string, binding names, certificate bytes and key list
 * data. The address URI, certificate, key objects, endpoint identity, endpoint address and cache
 * key are each built on first read and kept in a private field. Later changes to the raw
 * properties therefore do not reach a value already built. The derived properties carry no
 * DataMember and are JsonIgnore, so only the raw data is serialized.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Serialization;


namespace Talranor.Services
{
	[DataContract(Namespace = "http://schemas.talranor.se/x1/directory/ws/1")]
	public class ServiceAddressInfo
	{
		private string cacheKey;
		private Uri addressUri;
		private Miroto.Services.ServiceDirectory.ServiceAddressKey[] keyList;
		private System.Security.Cryptography.X509Certificates.X509Certificate2Collection keyListCertificates;
		private System.ServiceModel.X509CertificateEndpointIdentity certificateEndpointIdentity;
		private System.ServiceModel.EndpointAddress endpointAddress;
		private System.Security.Cryptography.X509Certificates.X509Certificate2 certificate;

		/// <summary>
		/// Copies every raw value but the address, and reuses the already-built key list and
		/// certificate. The URI, endpoint identity, endpoint address and cache key start empty, so
		/// they are rebuilt from the new address.
		/// </summary>
		public ServiceAddressInfo ChangeAddress(string newAddressData)
		{
			return new ServiceAddressInfo(this.FederationMemberGuid, this.ApplicationInstanceId, newAddressData, this.BindingSystemName, this.BindingDisplayName, this.CertificateData, this.KeyListData)
			{
				BindingConfiguration = this.BindingConfiguration,
				keyList = this.keyList,
				certificate = this.certificate
			};
		}
		public ServiceAddressInfo()
		{
		}
		public ServiceAddressInfo(string addressData, string bindingSystemName, string bindingDisplayName)
		{
			this.AddressData = addressData;
			this.BindingSystemName = bindingSystemName;
			this.BindingDisplayName = bindingDisplayName;
		}
		public ServiceAddressInfo(string federationMemberGuid, string applicationInstanceId, string addressData, string bindingSystemName, string bindingDisplayName, byte[] certificateData, Miroto.Services.ServiceDirectory.ServiceAddressInfoKeyData[] keyListData = null)
		{
			this.FederationMemberGuid = federationMemberGuid;
			this.ApplicationInstanceId = applicationInstanceId;
			this.AddressData = addressData;
			this.BindingSystemName = bindingSystemName;
			this.BindingDisplayName = bindingDisplayName;
			this.CertificateData = certificateData;
			this.KeyListData = keyListData;
		}

		[DataMember]
		public string FederationMemberGuid { get; set; }
		[DataMember]
		public string ApplicationInstanceId { get; set; }
		[DataMember]
		public string AddressData { get; set; }
		[DataMember]
		public string BindingSystemName { get; set; }
		[DataMember]
		public string BindingDisplayName { get; set; }
		[DataMember]
		public string BindingConfiguration { get; set; }

		[JsonIgnore]
		public Uri Address
		{
			get
			{
				if (this.addressUri == null)
				{
					// Accepts only an absolute URI. A relative or malformed AddressData throws
					// here, as does any getter that reads Address, such as EndpointAddress and
					// CacheKey.
					this.addressUri = new Uri(AddressData, UriKind.Absolute);
				}
				return this.addressUri;
			}
		}

		[DataMember]
		public Byte[] CertificateData { get; set; }

		/// <summary>
		/// Certificate may be null if no certificate stored for this address
		/// </summary>
		[JsonIgnore]
		public X509Certificate2 Certificate
		{
			get
			{
				if (certificate == null)
				{
					// Nothing is cached on this path, so CertificateData assigned later is still
					// picked up on the next read.
					if (this.CertificateData == null)
						return null;
					certificate = new X509Certificate2(CertificateData);
				}
				return certificate;
			}
		}

		[DataMember]
		public Miroto.Services.ServiceDirectory.ServiceAddressInfoKeyData[] KeyListData { get; set; }

		[JsonIgnore]
		public Miroto.Services.ServiceDirectory.ServiceAddressKey[] KeyList
		{
			get
			{
				if (this.keyList == null)
				{
					if (this.KeyListData == null)
					{
						// Like Certificate, a missing KeyListData is not cached, so it can still
						// be set afterwards.
						return null;
					}
					this.keyList = this.KeyListData.Select(i => new Miroto.Services.ServiceDirectory.ServiceAddressKey(i)).ToArray();
				}
				return this.keyList;
			}
		}

		[JsonIgnore]
		public System.ServiceModel.X509CertificateEndpointIdentity EndpointIdentity
		{
			get
			{
				// The identity stays null when there is no certificate. With a key list, the
				// certificates of its keys are passed as the identity's supporting certificates.
				if (certificateEndpointIdentity == null && this.Certificate != null)
				{
					if (KeyList != null)
					{
						certificateEndpointIdentity = new System.ServiceModel.X509CertificateEndpointIdentity(this.Certificate, KeyListCertificateCollection());
					}
					else
					{
						certificateEndpointIdentity = new System.ServiceModel.X509CertificateEndpointIdentity(this.Certificate);
					}
				}
				return certificateEndpointIdentity;
			}
		}

		private X509Certificate2Collection KeyListCertificateCollection()
		{
			// Built once. Keys whose GetCertificate returns null are left out, so the collection
			// can be empty even when the key list is not.
			if (keyListCertificates == null && KeyList != null)
			{
				var certs = new X509Certificate2Collection();
				foreach (var key in this.KeyList)
				{
					var cert = key.GetCertificate();
					if (cert != null)
						certs.Add(key.GetCertificate());
				}

				this.keyListCertificates = certs;
			}
			return keyListCertificates;
		}

		[JsonIgnore]
		public System.ServiceModel.EndpointAddress EndpointAddress
		{
			get
			{
				if (endpointAddress == null)
				{
					// The two headers tie each message sent to this address to the federation
					// member and application instance it belongs to.
					var headers = new[]
					{
						System.ServiceModel.Channels.AddressHeader.CreateAddressHeader("FederationMemberGuid", "http://schemas.talranor.se/x1/security/ws/1",
							this.FederationMemberGuid),
						System.ServiceModel.Channels.AddressHeader.CreateAddressHeader("ApplicationInstanceId", "http://schemas.talranor.se/x1/security/ws/1",
							this.ApplicationInstanceId)
					};
					this.endpointAddress = new System.ServiceModel.EndpointAddress(this.Address, this.EndpointIdentity, headers);
				}
				return endpointAddress;
			}
		}

		[JsonIgnore]
		public string CacheKey
		{
			get
			{
				if (this.cacheKey == null)
				{
					// Joins seven parts with newlines, and a missing part becomes an empty line.
					// For example, guid "g", instance "a", keys with KeyId 1 and 2, no
					// certificate, binding "b" and no configuration give "g\na\n1,2\n\nb\n\n"
					// followed by the address text.
					this.cacheKey = this.FederationMemberGuid + "\n"
					                + this.ApplicationInstanceId + "\n"
					                + (this.KeyListData==null ? null : string.Join(",", this.KeyListData.Select(i => i.KeyId)))
					                + "\n"
					                + (this.CertificateData == null ? null : this.Certificate?.GetCertHashString()) + "\n"
					                + this.BindingSystemName + "\n"
					                + this.BindingConfiguration + "\n"
					                + this.Address?.ToString();
				}
				return cacheKey;
			}
		}

		#region Overrides of Object

		public override string ToString()
		{
			// Gives the address and binding name only, as in "<address> (binding b)".
			return this.AddressData + " (binding " + this.BindingSystemName + ")";
		}

		#endregion
	}
}
