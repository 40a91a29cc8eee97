namespace Talranor.Text
{
	/// <summary>
	/// Recognized registration number formats.
	/// </summary>
	public enum RegistrationNumberFormat
	{
		/// <summary>
		/// Gaps in the numbering group company and civic formats and leave room for new ones.
		/// </summary>
		Unknown = 0,
		CompanySwedish = 1000,
		CivicSwedish = 2000,
		CivicBirthdate = 2001,
	}
}
