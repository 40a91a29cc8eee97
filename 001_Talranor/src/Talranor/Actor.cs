/*
 * Serializable data-contract record of a data owner's identity within a federation. The full
 * constructor fills a missing federation name from a security services lookup. ToString names the
 * federation only when the actor belongs to a federation other than both the signed-in user's and
 * the current identity context actor's.
 */
using System; 
using System.Runtime.Serialization; 
using Talranor.Security; 


namespace Talranor
{
	/// <summary>
	/// Representerar ägare av uppgifter.
	/// </summary>
	[global::System.Serializable]
	[DataContract(Namespace = "http://schemas.talranor.se/x1/security/ws/1")]
	public partial class Actor 
	{
		private int id;
		private string federationGuid;
		private string federationName;
		private string guid;
		private string name;
		private string displayName;
		
		/// <summary>
		/// Leaves every field at its default, for serializers and property-by-property setup.
		/// </summary>
		public Actor() : base()
		{
		}
	
		public Actor(int id , string federationName , string federationGuid , string guid , string name , string displayName)
		{
			if (federationName == null)
			{
				// Runs only when null is passed. If the lookup finds nothing, the name stays null
				// and ToString shows the federation guid instead.
				federationName = SecurityServices.GetFederationInfo(federationGuid)?.DisplayName;
			}
	
			this.id = id ;
			this.federationName = federationName ;
			this.federationGuid = federationGuid ;
			this.guid = guid ;
			this.name = name ;
			this.displayName = displayName ;
		}
		
		[DataMember]
		public int Id
		{
			get { return this.id; }
			set { this.id = value; }
		}
		
		[DataMember]
		public string FederationName
		{
			get { return this.federationName; }
			set { this.federationName = value; }
		}
		
		[DataMember]
		public string FederationGuid
		{
			get { return this.federationGuid; }
			set { this.federationGuid = value; }
		}
		
		[DataMember]
		public string Guid
		{
			get { return this.guid; }
			set { this.guid = value; }
		}
		
		[DataMember]
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		
		[DataMember]
		public string DisplayName
		{
			get { return this.displayName; }
			set { this.displayName = value; }
		}
		
		public override string ToString()
		{
	
			var identityContext = IdentityScope.CurrentIdentityContext;
			var user = SecurityServices.CurrentUser;
	
			// Example with display name D, name n and federation name F: a foreign federation
			// gives "D (n, F)" and a matching one gives "D (n)". A null federation guid always
			// gives the short form.
			if (this.federationGuid != null)
			{
				if (user == null || (user.FederationGuid != this.federationGuid))
				{
					if (identityContext == null || identityContext.Actor == null || (identityContext.Actor.FederationGuid != this.federationGuid))
					{
						if (this.federationName == null)
						{
							return this.displayName + " (" + this.name + ", " + this.federationGuid + ")";
						}
						else
						{
							return this.displayName + " (" + this.name + ", " + this.federationName + ")";
						}
					}
				}
			}
	
			return displayName + " (" + name + ")";
		}
	}
}
