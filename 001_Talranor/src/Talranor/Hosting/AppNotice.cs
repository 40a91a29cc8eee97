using System;
using System.Runtime.Serialization;

namespace Talranor.Hosting
{
	/// <summary>
	/// The namespace forms part of the serialized contract; changing it breaks existing clients.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/platforms/apps/ws/1")]
	public class AppNotice
	{
		/// <summary>
		/// Unique identifier for the app notice (preferably media type identifier).
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Id { get; set; }

		/// <summary>
		/// Gets or sets the application notice type.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public AppNoticeType Type { get; set; }

		/// <summary>
		/// Gets or sets the point in time this notice will be valid from.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DateTime? ValidFrom { get; set; }

		/// <summary>
		/// Gets or sets the point in time this notice will be set to expire.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public DateTime? ValidTo { get; set; }

		/// <summary>
		/// Gets or sets the subject of the notice.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Subject { get; set; }
		
		/// <summary>
		/// Gets or sets the body of the notice.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Body { get; set; }

		/// <summary>
		/// Gets or sets the current active version.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public long Version { get; set; }
	}
}
