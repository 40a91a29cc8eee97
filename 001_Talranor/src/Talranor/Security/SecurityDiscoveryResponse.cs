/*
 * Discovery reply carrying the Windows Integrated binding, or null when that authentication is not
 * offered.
 */
using System.Runtime.Serialization;

namespace Talranor.Security
{
	[DataContract(Namespace="http://schemas.talranor.se/x1/security/ws/1")]
	public class SecurityDiscoveryResponse
	{
		[DataMember] public SecurityDiscoveryBinding WindowsIntegrated { get; set; }
	}
}
