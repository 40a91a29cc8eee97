namespace Talranor.Hosting
{
	/// <summary>
	/// The flags are independent booleans, and nothing here stops several of them from being set at
	/// once.
	/// </summary>
	public class HostEnvironmentType
	{
		public string DisplayName { get; set; }
		public string ReferenceName { get; set; }
		public string ShortName { get; set; }
		/// <summary>
		/// Kör själv, ingen delning med andra.
		/// </summary>
		public bool IsDevelopment { get; set; }
		/// <summary>
		/// För testning av funktionalitet.
		/// </summary>
		public bool IsTest { get; set; }
		/// <summary>
		/// För demon.
		/// </summary>
		public bool IsDemo { get; set; }
		/// <summary>
		/// Drift
		/// </summary>
		public bool IsProd { get; set; }
		/// <summary>
		/// Finns i moln med isolerad miljö och isolerade resurser för arbete med ändring av mjukvara.
		/// </summary>
		public bool IsSandbox { get; set; }
	}
}
