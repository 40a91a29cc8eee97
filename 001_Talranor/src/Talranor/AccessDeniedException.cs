using System; 
using System.Data; 
using System.Runtime.Serialization; 
using Talranor.Security; 


namespace Talranor
{
	/// <summary>
	/// Ett undantag som ska kastas då en användare saknar behörighet.
	/// </summary>
	[global::System.Serializable]
	public partial class AccessDeniedException : ApplicationException
	{
		private string displayName;
	
		/// <summary>
		/// Initierar en ny instans på klassen <see cref="Talranor.AccessDeniedException" />.
		/// </summary>
		public AccessDeniedException() : base()
		{
		}
	
		/// <summary>
		/// Initierar en ny instans på klassen <see cref="Talranor.AccessDeniedException" />.
		/// </summary>
		/// <param name="info">Ett <see cref="System.Runtime.Serialization.SerializationInfo" />-objekt som håller de serialiserade värdena.</param>
		/// <param name="context">Information om källa och destination för den aktuella serialiseringen.</param>
		protected AccessDeniedException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads back the value written under the same key in GetObjectData; the two keys must
			// stay identical.
			displayName = info.GetString("displayName");
		}
	
		/// <summary>
		/// Initierar en ny instans på klassen <see cref="Talranor.AccessDeniedException" />.
		/// </summary>
		/// <param name="displayName">Beskrivning av behörigheten som saknas.</param>
		public AccessDeniedException(string displayName) : this(displayName, true, true)
		{
		}
	
		/// <summary>
		/// Initierar en ny instans på klassen <see cref="Talranor.AccessDeniedException" />.
		/// </summary>
		/// <param name="description">Beskrivning av behörigheten som saknas.</param>
		/// <param name="assembleMessage">true om beskrivningen ska byggas samman till ett fullständigt felmeddelande; annars används beskrivningen som den är.</param>
		/// <param name="appendCurrentUserInfo">true om den aktuella identifikationsinformationen om användaren som försökte använda funktionen ska ingå i undantaget; annars false.</param>
		/// <exception cref="System.ArgumentNullException">Undantag som kastas om <paramref name="description" /> är null.</exception>
		public AccessDeniedException(string description, bool assembleMessage, bool appendCurrentUserInfo) : base(AssembleMessage(description, assembleMessage, appendCurrentUserInfo))
		{
			if (description == null)
			{
				throw new ArgumentNullException("description");
			}
	
			this.displayName = description;
		}
	
		/// <summary>
		/// Static because it runs inside the base constructor call, before the instance exists. A
		/// user that is present but not valid is treated as not signed in.
		/// </summary>
		private static string AssembleMessage(string description, bool assembleMessage, bool appendCurrentUserInfo)
		{
			var currentUser = SecurityServices.CurrentUser;
	
			if (currentUser != null && !currentUser.IsValid)
			{
				currentUser = null;
			}
	
			string baseMessage;
	
			if (assembleMessage)
			{
				// The description is inserted after "behörighet", so it should read as a phrase
				// naming the missing permission.
				baseMessage = "Åtkomst nekas. Du saknar behörighet " + description + " och kan inte använda funktionen.";
			}
			else
			{
				baseMessage = description;
			}
	
	
			// The appended text names the user and the login guid. A foreign federation adds both
			// federation ids and a hint about role mappings.
			if (appendCurrentUserInfo)
			{
				var userMessage = baseMessage + string.Format(" Current user is '{0}' (with login-guid {1}", (currentUser == null ? "not-signed-in" : currentUser.Name), currentUser == null ? "not-signed-in" : currentUser.Guid);
				// The guids are compared case-insensitively. A null user closes the parenthesis
				// here without any federation details.
				if (currentUser == null || SecurityServices.GetProvider(true).FederationMember.Guid.ToLower() == currentUser.FederationGuid.ToLower())
				{
					userMessage += ").";
				}
				else
				{
					userMessage += string.Format(" on federation {0}). Local login federation member id is {1}. If you believe this is an error, please verify all role mappings between the two members involved in the federation of the login-ticket.", currentUser.FederationGuid, SecurityServices.GetProvider(true).FederationMember.Guid);
				}
				return userMessage;
			}
			else
			{
				return baseMessage;
			}
		}
	
		/// <summary>
		/// Returnera information om aktuellt undantag som ett associativt fält med namn och värde.
		/// </summary>
		/// <param name="info">Tillgängligt <see cref="System.Runtime.Serialization.SerializationInfo" />-objekt.</param>
		/// <param name="context">Tillgängligt <see cref="System.Runtime.Serialization.StreamingContext" />-objekt.</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			// Stores the display name under the key the serialization constructor reads.
			info.AddValue("displayName", this.displayName);
		}
	
		public string DisplayName
		{
			get { return this.displayName; }			
		}

		public string ErrorCode { get; set; }

		public string ErrorReportNumber { get; set; }
	}
}
