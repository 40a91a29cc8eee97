/*
 * Represents a service address made of a policy, an application identity (federation plus login)
 * and a destination. ToString joins the parts with '::' separators, and the string constructor
 * splits them back apart. Both constructors reject null parts, so the three fields are never null
 * once an instance exists.
 */
using System;

namespace Talranor.Security
{
    /// <summary>
    /// Identifies the address to a service provider, see its serialized form below.
    /// </summary>
    [Serializable]
    public class ServiceAddress
    {
        private string policy;
        private LoginIdentifier applicationIdentity;
        private string destination;

        public ServiceAddress(string policy, LoginIdentifier applicationIdentity, string destination)
        {
            if (policy == null)
            {
                throw new ArgumentException("policy");
            }
            if (applicationIdentity == null)
            {
                throw new ArgumentException("applicationIdentity");
            }
            if (destination == null)
            {
                throw new ArgumentException("destination");
            }
            this.policy = policy;
            this.applicationIdentity = applicationIdentity;
            this.destination = destination;
        }

        public ServiceAddress(string serviceAddress)
        {
            if (serviceAddress == null)
            {
                throw new ArgumentException("serviceAddress");
            }
            // POLICY::APPID::DEST
            int i = serviceAddress.IndexOf("::");
            if (i == -1)
            {
                throw new ArgumentException(String.Format("The service address '{0}' is invalid: Three occurences of '::' was expected.", serviceAddress));
            }
            // Each search starts two characters past the previous match, so the three separators
            // are distinct and in order. Anything after the third, including further '::', stays
            // in the destination.
            int j = serviceAddress.IndexOf("::", i + 2);
            if (j == -1)
            {
                throw new ArgumentException(String.Format("The service address '{0}' is invalid: Three occurences of '::' was expected.", serviceAddress));
            }
            int k = serviceAddress.IndexOf("::", j + 2);
            if (k == -1)
            {
                throw new ArgumentException(String.Format("The service address '{0}' is invalid: Three occurences of '::' was expected.", serviceAddress));
            }
            // For 'P::F::L::D' the indexes are i=1, j=4 and k=7, giving policy 'P', federation
            // 'F', login 'L' and destination 'D'. Adjacent separators yield empty parts rather
            // than an error.
            this.policy = serviceAddress.Substring(0, i);
            this.applicationIdentity = new LoginIdentifier(serviceAddress.Substring(i + 2, j - i - 2), serviceAddress.Substring(j + 2, k - j - 2));
            this.destination = serviceAddress.Substring(k + 2);
        }

        public override string ToString()
        {
            // Produces the same four-part form the string constructor parses, so an address
            // round-trips only while policy, federation and login contain no '::'.
            return policy + "::" + applicationIdentity.Federation + "::" + applicationIdentity.Login + "::" + destination;
        }

        public string Policy
        {
            get
            {
                return policy;
            }
        }

        public string Destination
        {
            get
            {
                return destination;
            }
        }

        public LoginIdentifier ApplicationIdentity
        {
            get
            {
                return applicationIdentity;
            }
        }
    }
}
