using System;
using Talranor.Sessions;

namespace Talranor.Data
{
	/// <summary>
	/// Describes a change set submitted to the database so it can be tracked.
	/// </summary>
	public class AuditChangeSetInfo
	{
		private short? changeSourceId;
		private int? changeActionId;

		/// <summary>
		/// Initializes a new AuditChangeSetInfo instance.
		/// </summary>
		public AuditChangeSetInfo()
		{
		}

		/// <summary>
		/// Initializes a new AuditChangeSetInfo instance.
		/// </summary>
		public AuditChangeSetInfo(short? changeSourceId, int? changeActionId)
		{
			// Both ids may be null; AuditServices.RetrieveMetaData fills in a missing source id.
			this.changeSourceId = changeSourceId;
			this.changeActionId = changeActionId;
		}

		/// <summary>
		/// Indicates the identifier of the source of the change (i.e. DW, INFO, ...)
		/// </summary>
		public short? ChangeSourceId
		{
			get
			{
				return this.changeSourceId;
			}

			set
			{
				this.changeSourceId = value;
			}
		}

		/// <summary>
		/// The global action identifier of the change that was performed.
		/// </summary>
		public int? ChangeActionId
		{
			get
			{
				return this.changeActionId;
			}
		}

		/// <summary>
		/// Indicates any specialized data that might be interesting to associate with a change (code version, etc...)
		/// </summary>
		public string ChangeSourceData { get; set; }

		/// <summary>
		/// Indicates the name/identifier of the application server that performed the change.
		/// </summary>
		public string ChangeSourceHost { get; set; }

		/// <summary>
		/// String to identify this request.
		/// </summary>
		public string RayId { get; set; }

		/// <summary>
		/// Data associated with an authentication method that would allow us to associate an exact
		/// device record with the change.
		/// </summary>
		public string DeviceKey { get; internal set; }
	}
}
