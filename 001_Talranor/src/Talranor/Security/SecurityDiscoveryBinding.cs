/*
 * Data-contract record of the security token service and directory service addresses, with the
 * federation member's guid and name, as returned by security discovery.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Talranor.Hosting;
using Talranor.Services;
using Talranor.Services.ServiceDirectory;

namespace Talranor.Security
{
	[DataContract(Namespace="http://schemas.talranor.se/x1/security/ws/1")]
	public class SecurityDiscoveryBinding
	{
		[DataMember] public ServiceAddressInfo SecurityTokenServiceAddress { get; set; }
		[DataMember] public ServiceAddressInfo DirectoryServiceAddress { get; set; }
		[DataMember] public string FederationMemberGuid { get; set; }
		[DataMember] public string FederationMemberName { get; set; }
	}
}
