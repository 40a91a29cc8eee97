/*
 * Holds a federation member's Id and DisplayName and converts them to a
 * FederationMemberIdentifier.
 */
using Talranor.Security;

namespace Miroto.Common.Security.Configuration
{
    public class ApplicationConfigurationFederationMember
    {
        FederationMemberIdentifier cachedFederationMemberIdentifier;

        public string Id { get; set; }

        public string DisplayName { get; set; }

        public FederationMemberIdentifier AsFederationInfo()
        {
            // Built on the first call and then reused, so later changes to Id or DisplayName do
            // not reach the returned object.
            if (this.cachedFederationMemberIdentifier == null)
            {
                this.cachedFederationMemberIdentifier = new FederationMemberIdentifier(this.Id, this.DisplayName);
            }

            return this.cachedFederationMemberIdentifier;
        }
    }
}
