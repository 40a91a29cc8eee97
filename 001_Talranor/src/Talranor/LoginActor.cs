/*
 * Actor subtype for a signed-in person, adding an issuer key id that only the constructor sets.
 */
using System;
using System.Runtime.Serialization;

namespace Talranor
{
	/// <summary>
	/// Representerar en inloggad person.
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://schemas.talranor.se/x1/security/ws/1")]
	public partial class LoginActor : Actor
	{
		public LoginActor() : base() { }

		public LoginActor(int id, string federationName, string federationGuid, string guid, string name, string displayName, string issuerKeyId = null)
            :base(id, federationName, federationGuid, guid, name, displayName)
        {
            this.IssuerKeyId = issuerKeyId;
        }

        /// <summary>
        /// It has no DataMember attribute, so it is not part of the data contract, and the
        /// parameterless constructor leaves it null.
        /// </summary>
        public string IssuerKeyId { get; }
    }
}
