using System;

namespace Talranor.Security.Providers
{
	/// <summary>
	/// Status of the security application configuration; Error and IsAvailable are set
	/// independently, so check both.
	/// </summary>
	public class SecurityApplicationConfigStatus
	{
		public DateTime? LastUpdated { get; set; }

		/// <summary>
		/// Last sync to license host.
		/// </summary>
		public DateTime? LastSync { get; set; }

		/// <summary>
		/// True if there is an active application seed available
		/// </summary>
		public bool IsAvailable { get; set; }

		/// <summary>
		/// An error from talking to the seed server, 
		/// eg network error, authentication error (user-friendly message).
		/// Note this can be set even if IsAvailable is true.
		/// </summary>
		public string Error { get; set; }

		/// <summary>
		/// Version of the active configuration; may be null.
		/// </summary>
		public string Version { get; set; }
	}
}
