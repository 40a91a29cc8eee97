/*
 * Holds a fixed standalone security configuration: federation identity, the directory and token
 * service addresses, and the WSHttpBinding used to reach the token issuer.
 */
using System.ServiceModel;
using Talranor.Services;

namespace Talranor.Security
{
	public class SecurityBindingStandalone : ISecurityBindingStandalone
	{
        public SecurityBindingStandalone(bool isAvailable, string federationGuid, string federationName, ServiceAddressInfo directoryServiceAddress, ServiceAddressInfo securityTokenServiceAddress, WSHttpBinding issuerBinding)
        {
            IsAvailable = isAvailable;
            FederationGuid = federationGuid;
            FederationName = federationName;
            DirectoryServiceAddress = directoryServiceAddress;
            SecurityTokenServiceAddress = securityTokenServiceAddress;
            // Derived once from securityTokenServiceAddress.Address, so a null address throws
            // here, and a later change to SecurityTokenServiceAddress does not update this
            // endpoint.
            SecurityTokenServiceEndpointAddress = new EndpointAddress(securityTokenServiceAddress.Address);
            IssuerBinding = issuerBinding;
        }

        public bool IsAvailable { get; protected set; }
        public string FederationGuid { get; protected set; }
        public string FederationName { get; protected set; }
        public ServiceAddressInfo DirectoryServiceAddress { get; protected set; }
        public ServiceAddressInfo SecurityTokenServiceAddress { get; protected set; }
        public EndpointAddress SecurityTokenServiceEndpointAddress { get; protected set; }
        public WSHttpBinding IssuerBinding { get; protected set; }

        public override string ToString()
        {
            // For example, a name of "Fed" and a GUID of "g" give "Fed (g)".
            return FederationName + " (" + FederationGuid + ")";
        }
    }
}
