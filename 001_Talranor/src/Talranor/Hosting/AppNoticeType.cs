using System.Runtime.Serialization;

namespace Talranor.Hosting
{
	/// <summary>
	/// Shares its contract namespace with AppNotice, so both serialize under the same XML
	/// namespace.
	/// </summary>
	[DataContract(Namespace = "http://schemas.vendor.example/x1/platforms/apps/ws/1")]
	public class AppNoticeType
	{
		/// <summary>
		/// Unique identifier for the notice type (preferably media type).
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string Id { get; set; }

		/// <summary>
		/// Gets or sets the (localized) notice type's short name.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string ShortName { get; set; }

		/// <summary>
		/// Gets or sets the (localized) notice type's display name.
		/// </summary>
		[DataMember(EmitDefaultValue = false)]
		public string DisplayName { get; set; }
	}
}
