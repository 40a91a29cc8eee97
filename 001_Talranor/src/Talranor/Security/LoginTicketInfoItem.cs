using System;
using System.Runtime.Serialization;
using Talranor;

namespace Talranor.Security
{
	/// <summary>
	/// Contains information about a login-ticket. The ticket needs not be
	/// valid any longer to allow the information to be inspected, however the actual
	/// ticket is removed in order to ensure it can't be re-used.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://schemas.talranor.se/x1/security/ws/1")]
	public class LoginTicketInfoItem
	{
		/// <summary>
		/// The default constructor.
		/// </summary>
		public LoginTicketInfoItem()
		{
		}

		/// <summary>
		/// Only name is checked; every other string may be null.
		/// </summary>
		public LoginTicketInfoItem(string name, string displayName, string value, bool authenticated, DateTime validFrom, DateTime validTo, string fromFederationMemberName, string fromFederationMemberGuid, long internalId)
		{
			if (name == null)
				throw new ArgumentNullException("name");

			InternalId = internalId;
			Name = name;
			DisplayName = displayName;
			Value = value;
			ValidFrom = validFrom;
			ValidTo = validTo;
			FromFederationMemberName = fromFederationMemberName;
			FromFederationMemberGuid = fromFederationMemberGuid;
			Authenticated = authenticated;
		}

		[DataMember]
		public long InternalId { get; set; }
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string DisplayName { get; set; }
		[DataMember]
		public string Value { get; set; }
		[DataMember]
		public bool  Authenticated { get; set; }
		[DataMember]
		public DateTime  ValidFrom { get; set; }
		[DataMember]
		public DateTime  ValidTo { get; set; }
		[DataMember]
		public string  FromFederationMemberName { get; set; }
		[DataMember]
		public string FromFederationMemberGuid { get; set; }

		/// <summary>
		/// Both bounds are inclusive and are compared with local time. DateTime comparison ignores
		/// Kind, so UTC bounds are compared as if they were local.
		/// </summary>
		public bool IsValidNow
		{
			get { return ValidFrom <= DateTime.Now && DateTime.Now <= ValidTo; }
		}
	}

	/// <summary>
	/// Defines a key that can be used to request a run-as login key, typically from the SecurityService.
	/// </summary>
	[Serializable]
	public class CreateRunAsLoginKey
	{
		/// <summary>
		/// Creates a new empty key.
		/// </summary>
		public CreateRunAsLoginKey()
		{	
		}

		/// <summary>
		/// Creates a new login key.
		/// </summary>
		public CreateRunAsLoginKey(string federationMemberGuid, string loginName, string key)
		{
			// Values are stored unchecked and any of them may be null. This type is only
			// [Serializable], with no DataContract.
			FederationMemberGuid = federationMemberGuid;
			LoginName = loginName;
			Key = key;
		}

		/// <summary>
		/// The federation member that the information pertains to.
		/// </summary>
		public string FederationMemberGuid { get; set; }
		/// <summary>
		/// Identifies the user.
		/// </summary>
		public string LoginName { get; set; }
		/// <summary>
		/// A (random) key, chosen by the caller.
		/// </summary>
		public string Key { get; set; }
	}
}
