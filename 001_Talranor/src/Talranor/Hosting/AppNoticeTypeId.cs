namespace Talranor.Hosting
{
	/// <summary>
	/// Translation table for AppNoticeTypes.
	/// </summary>
	public static class AppNoticeTypeId
	{
		/// <summary>
		/// The type of the AppNotice is an error.
		/// </summary>
		public const string Error = "error";

		/// <summary>
		/// The type of the AppNotice is an update.
		/// </summary>
		public const string Update = "update";

		/// <summary>
		/// The type of the AppNotice is informational.
		/// </summary>
		public const string Info = "info";

		/// <summary>
		/// The type of the AppNotice is a version.
		/// </summary>
		public const string Version = "version";
	}
}
