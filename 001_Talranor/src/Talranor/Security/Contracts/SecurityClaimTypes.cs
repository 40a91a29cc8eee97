/*
 * Defines claim type URIs as string constants. One is a standard thumbprint claim. The rest append
 * a path segment such as "/Id" to the shared Namespace constant, so editing Namespace changes
 * every derived claim type. Because these are constants, their values are copied into any assembly
 * compiled against them, and such assemblies keep the old values until rebuilt.
 */
namespace Talranor.Security.Contracts
{
	public static class SecurityClaimTypes
	{
		public const string IssuerThumbprint = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/thumbprint";
		public const string Namespace = "http://schemas.talnevo.com/x1/directory/1/ws";
		public const string IdentityId = Namespace + "/Id";
		public const string IdentityFederationMemberId = Namespace + "/FederationMemberId";
		public const string IdentityFederationMemberDisplayName = Namespace + "/FederationMemberDisplayName";
		public const string IdentityName = Namespace + "/Name";
		public const string IdentityLoginMethod = Namespace + "/LoginMethod";
		public const string IdentityDisplayName = Namespace + "/DisplayName";
		public const string IdentityLcid = Namespace + "/Lcid";
		public const string IdentityEncryptionKey = Namespace + "/EncryptionKey";
		public const string IdentityEncryptedTicketId = Namespace + "/EncryptedTicketId";
		public const string IdentityEncryptedTicketTrackingId = Namespace + "/EncryptedTicketTrackingId";
		public const string IdentityRenewIntervalSeconds = Namespace + "/RenewIntervalSeconds";
		public const string IdentityLogId = Namespace + "/LogId";
		public const string IdentityClass = Namespace + "/IdentityClass";
	}
}
