/*
 * Data-contract pair of a federation member's guid and display name; the constructor sets both
 * fields, and the properties read and write them directly.
 */
using System;
using System.Runtime.Serialization;
using Talranor.Security;

namespace Talranor.Security
{
	[DataContract(Namespace="http://schemas.talranor.se/x1/directory/ws/1")]
	public class OpenFederationMemberInfo
	{
		private string guid;
		private string displayName;

		public OpenFederationMemberInfo(string guid, string displayName)
		{
			this.guid = guid;
			this.displayName = displayName;
		}

		[DataMember]
		public string DisplayName
		{
			get { return displayName; }
			set { displayName = value; }
		}

		[DataMember]
		public string Guid
		{
			get { return guid; }
			set { guid = value; }
		}
	}
}
