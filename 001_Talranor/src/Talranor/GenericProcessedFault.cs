/*
 * A WCF data contract carrying the title, user-facing message and error-report tracking id of a
 * processed server fault. WrapFaultException uses it as the typed fault detail.
 */
using Talranor.Hosting; using Talranor.Services; using Miroto; using System.Security.Principal;
using System.Runtime.Serialization;

namespace Talranor
{
	[DataContract(Namespace = "http://schemas.talranor.se/x1/modus/hosting/ws/1")]
	public class GenericProcessedFault
	{
		string title;
		string displayMessage;
		string trackingId;

        public GenericProcessedFault()
        {
        }

		/// <summary>
		/// Title and trackingId may be null, for example when the exception has no title or no
		/// report was made.
		/// </summary>
		public GenericProcessedFault(string title, string displayMessage, string trackingId)
		{
            this.title = title;
			this.displayMessage = displayMessage;
			this.trackingId = trackingId;
		}

		[DataMember]
		public string DisplayMessage
		{
			get { return displayMessage; }
            set { displayMessage = value; }
		}

		[DataMember]
		public string TrackingId
		{
			get { return trackingId; }
            set { trackingId = value; }
		}

		[DataMember]
		public string Title
		{
			get { return title; }
            set { title = value; }
		}
	}
}
